/*
 * Draws the top status bar: cash on the left, coins on the right, and the player and workshop
 * levels meeting at the screen centre, each with an icon and a "(progress/next)" figure. The
 * constructor lays out the widgets and makes one invisible button covering the whole bar, whose
 * click opens the statistics screen. It ends by calling the four Set methods, which read the
 * current Player values and can be called again to refresh the bar. Only that button receives
 * input.
 */
using UnityEngine;

public class GuiMain : GuiWindow
{
    private GuiImage mPanel;
    private GuiCounter mCash;
    private GuiCounter mCoins;
    private GuiImage mCashIcon;
    private GuiImage mCoinsIcon;
    private GuiImage mPlayerIcon;
    private GuiText mPlayerLevel;
    private GuiText mPlayerLevelProgress;
    private GuiImage mWorkshopIcon;
    private GuiText mWorkshopLevel;
    private GuiText mWorkshopLevelProgress;

    public GuiButton mButton;

    public GuiMain()
    {
        SetPosition(0, 0, Gui.mWidth, Gui.mMainHeight);

        mPanel = new GuiImage(Content.mTextureMainMenu, 27);
        mPanel.SetWidth((int)mRect.width);

        mCashIcon = new GuiImage(Content.mTextureMainMenu, 68);
        mCashIcon.SetPosition(4, 6, EAlign.LeftUp);

        mCash = new GuiCounter(Content.mFontBig, TextAnchor.MiddleLeft, 200, 40, Content.mColorCash, string.Empty);
        mCash.SetPosition(mCashIcon.GetWidth() + 4, 6, EAlign.LeftUp);
        mCash.SetCounterBase(Player.mCash);

        mCoinsIcon = new GuiImage(Content.mTextureMainMenu, 69);
        mCoinsIcon.SetPosition(Gui.mWidth - 4, 6, EAlign.RightUp);

        mCoins = new GuiCounter(Content.mFontBig, TextAnchor.MiddleRight, 200, 40, Content.mColorCoins, string.Empty);
        mCoins.SetPosition(Gui.mWidth - mCoinsIcon.GetWidth() - 8, 6, EAlign.RightUp);
        mCoins.SetCounterBase(Player.mCoins);

        ///////////////////////////////////////////////

        mPlayerIcon = new GuiImage(Content.mTextureMainMenu, 23);
        // The player icon ends 2 px left of centre and the workshop icon starts 2 px right of it,
        // so the two level groups grow outward from the middle.
        mPlayerIcon.SetPosition((int)(Gui.mWidth * 0.5f - 2), 6, EAlign.RightUp);

        mPlayerLevel = new GuiText(Content.mFontBig, TextAnchor.LowerRight, 60, 42, Content.mColorText, string.Empty);
        mPlayerLevel.SetPosition(mPlayerIcon.GetX() - 2, mPlayerIcon.GetY(), EAlign.RightUp);

        mPlayerLevelProgress = new GuiText(Content.mFontSmall, TextAnchor.LowerRight, 200, 38, Content.mColorText, string.Empty);
        // This position depends on the level text width, which is still empty at this point;
        // SetPlayerLevel repeats the calculation once the text is set.
        mPlayerLevelProgress.SetPosition(mPlayerIcon.GetX() - mPlayerLevel.GetTextWidth() - 4, mPlayerIcon.GetY(), EAlign.RightUp);

        mWorkshopIcon = new GuiImage(Content.mTextureMainMenu, 25);
        mWorkshopIcon.SetPosition((int)(Gui.mWidth * 0.5f + 2), 6);

        mWorkshopLevel = new GuiText(Content.mFontBig, TextAnchor.LowerLeft, 60, 42, Content.mColorText, string.Empty);
        mWorkshopLevel.SetPosition(mWorkshopIcon.GetRight() + 2, mWorkshopIcon.GetY());

        mWorkshopLevelProgress = new GuiText(Content.mFontSmall, TextAnchor.LowerLeft, 200, 38, Content.mColorText, string.Empty);
        // SetWorkshopLevel, called at the end of the constructor, replaces this position with one
        // based on the level text width.
        mWorkshopLevelProgress.SetPosition(mWorkshopIcon.GetRight() + mWorkshopIcon.GetWidth() + 4, mWorkshopLevel.GetY());

        mButton = new GuiButton();
        mButton.SetRect(0, 0, mRect.width, mRect.height);
        mButton.onClick += onClickInfo;

        // These calls run last because they read the icons and level texts created above.
        SetCash();
        SetCoins();
        SetPlayerLevel();
        SetWorkshopLevel();
    }

    public override void Render()
    {
        mPanel.Render();

        mCashIcon.Render();
        mCash.Render();

        mCoinsIcon.Render();
        mCoins.Render();

        mPlayerIcon.Render();
        mPlayerLevel.Render();
        mPlayerLevelProgress.Render();

        mWorkshopIcon.Render();
        mWorkshopLevel.Render();
        mWorkshopLevelProgress.Render();
    }

    public override void Input(Vector2 input)
    {
        mButton.Input(input);
    }

    private void onClickInfo(GuiButton button, object tag)
    {
        Gui.ShowStatistics();
    }

    public void SetCash()
    {
        mCash.SetCounter(Player.mCash);
    }

    public void SetCoins()
    {
        mCoins.SetCounter(Player.mCoins);
    }

    public void SetPlayerLevel()
    {
        mPlayerLevel.SetText(Player.mLevel.ToString());

        // For example, progress 3 of 10 shows "(3/10)". The figure is repositioned each time,
        // because a two-digit level is wider and pushes it further left.
        mPlayerLevelProgress.SetText("(" + Player.mLevelProgress + "/" + Player.mLevelNext + ")");
        mPlayerLevelProgress.SetPosition(mPlayerIcon.GetX() - mPlayerLevel.GetTextWidth() - 4, mPlayerIcon.GetY(), EAlign.RightUp);
    }

    public void SetWorkshopLevel()
    {
        mWorkshopLevel.SetText(Player.mWorkshopLevel.ToString());

        mWorkshopLevelProgress.SetText("(" + Player.mWorkshopProgress + "/" + Player.mWorkshopNext + ")");
        // This mirrors SetPlayerLevel on the right side: the figure starts just past the level
        // text, so it moves right as the level gains digits.
        mWorkshopLevelProgress.SetPosition(mWorkshopIcon.GetRight() + mWorkshopLevel.GetTextWidth() + 4, mWorkshopIcon.GetY());
    }
}
