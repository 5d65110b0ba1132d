/*
 * List child of the statistics screen; Back from it returns home.
 */
using UnityEngine;

public class PanelStatisticsMain : PanelMain
{
	public override void Back ()
	{
		Home ();
	}
}
