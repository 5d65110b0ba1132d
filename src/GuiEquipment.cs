/*
 * Builds a workshop page of six career buttons in two rows of three, toolbox entries above and
 * vulcanization entries below, taken from positions 9 to 14 of Career.mList. The constructor sizes
 * the page to the parent window, lays out the grid and then applies availability. Input and Render
 * forward to all six buttons with no coordinate shift, since the page starts at 0,0.
 */
using UnityEngine;

public class GuiEquipment : GuiWindow
{
    private GuiButton mButtonToolbox1;
    private GuiButton mButtonToolbox2;
    private GuiButton mButtonToolbox3;
    private GuiButton mButtonVulcanization1;
    private GuiButton mButtonVulcanization2;
    private GuiButton mButtonVulcanization3;

    public GuiEquipment(GuiWindow window)
    {
        SetPosition(0, 0, (int)window.mRect.width, (int)window.mRect.height);

        mButtonToolbox1 = Career.CreateButton(Career.mList[9]);
        mButtonToolbox2 = Career.CreateButton(Career.mList[10]);
        mButtonToolbox3 = Career.CreateButton(Career.mList[11]);

        mButtonVulcanization1 = Career.CreateButton(Career.mList[12]);
        mButtonVulcanization2 = Career.CreateButton(Career.mList[13]);
        mButtonVulcanization3 = Career.CreateButton(Career.mList[14]);

        // With a 100 px tall button, rowOffset is 60, so row centres sit 60 above and below the
        // middle and the rows are 20 px apart. backOffset raises both rows by half of
        // Gui.mBackHeight.
        int buttonWidth = mButtonToolbox1.GetWidth();
        int rowOffset = (int)(mButtonToolbox1.GetHeight() * 0.5f) + 10;
        int backOffset = (int)(Gui.mBackHeight * 0.5f);

        // Side columns are one button width plus 20 from centre, leaving 20 px between
        // neighbouring buttons.
        mButtonToolbox1.SetPosition(mRect, -buttonWidth - 20, -rowOffset - backOffset, EAlign.Center);
        mButtonToolbox2.SetPosition(mRect, 0, -rowOffset - backOffset, EAlign.Center);
        mButtonToolbox3.SetPosition(mRect, buttonWidth + 20, -rowOffset - backOffset, EAlign.Center);

        mButtonVulcanization1.SetPosition(mRect, -buttonWidth - 20, rowOffset - backOffset, EAlign.Center);
        mButtonVulcanization2.SetPosition(mRect, 0, rowOffset - backOffset, EAlign.Center);
        mButtonVulcanization3.SetPosition(mRect, buttonWidth + 20, rowOffset - backOffset, EAlign.Center);

        SetWorkshopAvailable(true);
    }

    public override void Input(Vector2 input)
    {
        mButtonToolbox1.Input(input);
        mButtonToolbox2.Input(input);
        mButtonToolbox3.Input(input);

        mButtonVulcanization1.Input(input);
        mButtonVulcanization2.Input(input);
        mButtonVulcanization3.Input(input);
    }

    public override void Render()
    {
        mButtonToolbox1.Render();
        mButtonToolbox2.Render();
        mButtonToolbox3.Render();

        mButtonVulcanization1.Render();
        mButtonVulcanization2.Render();
        mButtonVulcanization3.Render();
    }

    public void SetWorkshopAvailable(bool init)
    {
        // The first button of each row is not passed to Career.SetAvailable and keeps the state
        // CreateButton gave it.
        Career.SetAvailable(init, mButtonToolbox2, ECareer.Toolbox2);
        Career.SetAvailable(init, mButtonToolbox3, ECareer.Toolbox3);
        Career.SetAvailable(init, mButtonVulcanization2, ECareer.Vulcanization2);
        Career.SetAvailable(init, mButtonVulcanization3, ECareer.Vulcanization3);
    }
}
