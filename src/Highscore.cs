using UnityEngine;

/// <summary>
/// The score sent to the ranking and to Facebook, worked out from the statistics.
/// </summary>
public class Highscore
{
    /// <summary>
    /// Each player point counts 1, each workshop point 10, each task 50 and each reached
    /// achievement 500. Only a changed score is reported; UnityNative and FacebookNative send it only while connected.
    /// </summary>
    public static void Set()
    {
        int score = Statistics.mPlayerPoints + Statistics.mWorkshopPoints * 10 + Statistics.mTasks * 50;

        foreach (Achievement achievement in Achievement.mList)
        {
            if (achievement.mDone != 0)
            {
                score += 500;
            }
        }

        if (score == Statistics.mHighscore)
        {
            return;
        }

        Statistics.mHighscore = score;

        UnityNative.SubmitScore(score);
        FacebookNative.SubmitScore(score);
    }
}
