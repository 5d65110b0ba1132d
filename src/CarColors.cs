/*
 * Keeps a shared static palette that Init fills and Get samples at random, so Init has to run
 * before the first Get. Entries that occur more than once in the palette come up more often.
 */
using UnityEngine;
using System.Collections.Generic;

public class CarColors {

    /// <summary>
    /// Get indexes this list directly, so if it is empty, Random.Range(0, 0) gives 0 and indexing
    /// the empty list throws.
    /// </summary>
    public static List<Color> mColors = new List<Color>();

    /// <summary>
    /// Adds the 20 colours to the list without clearing it; Service.Init empties the list first.
    /// </summary>
    public static void Init()
    {
        // Channels are 0–255 values divided by 255 to fit Unity's 0–1 range, e.g. 222/255 ≈ 0.871
        // for the red; the three-argument Color sets alpha to 1.
        mColors.Add(new Color(33.0f / 255, 33.0f / 255, 33.0f / 255)); // 0 Black
        // Pure (1, 1, 1) is added three times and the 176/183/189 grey also three times, so Get
        // returns each of them with a 3 in 20 chance, against 1 in 20 for a colour listed once.
        mColors.Add(new Color(1, 1, 1));
        mColors.Add(new Color(222.0f / 255, 0, 0)); // 2 Red
        mColors.Add(new Color(14.0f / 255, 145.0f / 255, 188.0f / 255)); // 3 Blue
        mColors.Add(new Color(176.0f / 255, 183.0f / 255, 189.0f / 255));
        mColors.Add(new Color(0, 72.0f / 255, 154.0f / 255));
        mColors.Add(new Color(67.0f / 255, 71.0f / 255, 72.0f / 255));
        mColors.Add(new Color(148.0f / 255, 150.0f / 255, 147.0f / 255));
        mColors.Add(new Color(1, 1, 1));
        mColors.Add(new Color(213.0f / 255, 206.0f / 255, 198.0f / 255)); // Cream

        mColors.Add(new Color(216.0f / 255, 235.0f / 255, 239.0f / 255));
        mColors.Add(new Color(176.0f / 255, 183.0f / 255, 189.0f / 255));
        mColors.Add(new Color(96.0f / 255, 154.0f / 255, 70.0f / 255));
        mColors.Add(new Color(221.0f / 255, 196.0f / 255, 78.0f / 255));
        mColors.Add(new Color(1, 1, 1));
        mColors.Add(new Color(36.0f / 255, 66.0f / 255, 22.0f / 255)); // Dark Green
        mColors.Add(new Color(244.0f / 255, 243.0f / 255, 233.0f / 255)); // White
        mColors.Add(new Color(176.0f / 255, 183.0f / 255, 189.0f / 255));
        mColors.Add(new Color(221.0f / 255, 195.0f / 255, 138.0f / 255));
        mColors.Add(new Color(88.0f / 255, 24.0f / 255, 35.0f / 255));
    }

    public static Color Get()
    {
        // With int arguments Random.Range excludes the upper bound, so the index runs from 0 to
        // Count - 1, here 0 to 19.
        return mColors[Random.Range(0, mColors.Count)];
    }
}
