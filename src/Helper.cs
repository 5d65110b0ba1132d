using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Number and time formats shown by the panels.
/// </summary>
public class Helper
{
    public static void SetRandomSeed()
    {
        UnityEngine.Random.seed = (int)DateTime.Now.Ticks;
    }

    /// <summary>
    /// Thousands separated by commas, e.g. 1250000 gives "1,250,000".
    /// </summary>
    public static string ToNumber(int value)
    {
        return value.ToString("N0", CultureInfo.InvariantCulture);
    }

    public static string ToCash(int value)
    {
        return "$" + ToNumber(value);
    }

    public static string ToPercent(int value)
    {
        return value + "%";
    }

    /// <summary>
    /// Whole percent of value in max, e.g. 30 of 120 gives 25.
    /// </summary>
    public static int ToPercent(float value, float max)
    {
        return (int)(value / max * 100);
    }

    /// <summary>
    /// "m:ss", or "h:mm:ss" from one hour up; a time below zero shows as zero.
    /// </summary>
    public static string ToTime(int seconds)
    {
        if (seconds < 0)
        {
            seconds = 0;
        }

        int hours = seconds / 3600;
        int minutes = seconds / 60 % 60;

        if (hours > 0)
        {
            return hours + ":" + minutes.ToString("00") + ":" + (seconds % 60).ToString("00");
        }

        return minutes + ":" + (seconds % 60).ToString("00");
    }

    /// <summary>
    /// Hours and minutes, e.g. 9000 gives "2h 30m".
    /// </summary>
    public static string ToHoursTime(int seconds)
    {
        return (seconds / 3600) + "h " + (seconds / 60 % 60).ToString("00") + "m";
    }

    /// <summary>
    /// Whole minutes, rounded up so a delivery that is under way never shows 0.
    /// </summary>
    public static string ToMinutesTime(int seconds)
    {
        return ((seconds + 59) / 60) + " min";
    }
}
