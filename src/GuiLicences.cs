/*
 * Builds the workshop licence page from the five licence careers, looked up through Career.Get.
 * The constructor sizes the page to the parent window, places the buttons and then applies
 * availability. Input and Render forward to every button in order, with no coordinate shift,
 * because the page starts at 0,0.
 */
using UnityEngine;

/// <summary>
/// Workshop licence page: five licence buttons, three in a top row and two centred beneath them.
/// </summary>
public class GuiLicences : GuiWindow
{
    private GuiButton mButtonLicence1;
    private GuiButton mButtonLicence2;
    private GuiButton mButtonLicence3;
    private GuiButton mButtonLicence4;
    private GuiButton mButtonLicence5;

    public GuiLicences(GuiWindow window)
    {
        SetPosition(0, 0, (int)window.mRect.width, (int)window.mRect.height);

        mButtonLicence1 = Career.CreateButton(Career.Get(ECareer.Licence1));
        mButtonLicence2 = Career.CreateButton(Career.Get(ECareer.Licence2));
        mButtonLicence3 = Career.CreateButton(Career.Get(ECareer.Licence3));
        mButtonLicence4 = Career.CreateButton(Career.Get(ECareer.Licence4));
        mButtonLicence5 = Career.CreateButton(Career.Get(ECareer.Licence5));

        // Top-row centres are one width plus 10 apart, leaving 10 px between buttons. With a 120
        // px button that spacing is 130, while the bottom pair sits at plus and minus 70, leaving
        // 20 px between them.
        int columnSpacing = mButtonLicence1.GetWidth() + 10;
        // The bottom pair sits half a button width plus 10 pixels either side of centre, so it
        // falls between the top buttons.
        int pairOffset = (int)(mButtonLicence1.GetWidth() * 0.5f) + 10;
        // Rows are centred rowOffset above and below the middle, with a 20 px gap between them,
        // and backOffset raises both rows by half of Gui.mBackHeight.
        int rowOffset = (int)(mButtonLicence1.GetHeight() * 0.5f) + 10;
        int backOffset = (int)(Gui.mBackHeight * 0.5f);

        mButtonLicence1.SetPosition(mRect, -columnSpacing, -rowOffset - backOffset, EAlign.Center);
        mButtonLicence2.SetPosition(mRect, 0, -rowOffset - backOffset, EAlign.Center);
        mButtonLicence3.SetPosition(mRect, columnSpacing, -rowOffset - backOffset, EAlign.Center);

        mButtonLicence4.SetPosition(mRect, -pairOffset, rowOffset - backOffset, EAlign.Center);
        mButtonLicence5.SetPosition(mRect, pairOffset, rowOffset - backOffset, EAlign.Center);

        SetWorkshopAvailable(true);
    }

    public override void Input(Vector2 input)
    {
        mButtonLicence1.Input(input);
        mButtonLicence2.Input(input);
        mButtonLicence3.Input(input);
        mButtonLicence4.Input(input);
        mButtonLicence5.Input(input);
    }

    public override void Render()
    {
        mButtonLicence1.Render();
        mButtonLicence2.Render();
        mButtonLicence3.Render();
        mButtonLicence4.Render();
        mButtonLicence5.Render();
    }

    public void SetWorkshopAvailable(bool init)
    {
        // Licence1 is not passed to Career.SetAvailable, so it keeps the state CreateButton gave
        // it.
        Career.SetAvailable(init, mButtonLicence2, ECareer.Licence2);
        Career.SetAvailable(init, mButtonLicence3, ECareer.Licence3);
        Career.SetAvailable(init, mButtonLicence4, ECareer.Licence4);
        Career.SetAvailable(init, mButtonLicence5, ECareer.Licence5);
    }
}
