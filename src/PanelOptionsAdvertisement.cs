/*
 * Options child whose Back returns to the main options panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOptionsAdvertisement : PanelMain
{
    public override void Back()
    {
        SelectChildPanelNoHome(Interface.mPanelOptions.mMain);
    }
}
