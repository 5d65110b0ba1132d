/*
 * Shows a popup listing what was just unlocked: parts for the player's new level, career items for
 * the new workshop level, or items added when an older saved version is upgraded. Each Show method
 * sets the title and info text, refills mItems with GuiLevelItem cells and calls ShowPopup, which
 * adjusts the title and hands the window to Gui.ShowPopup. While showing or hiding, Render grows
 * or shrinks the whole window around the screen centre through the shared mScale, and it draws
 * every child inside the window's group.
 */
using UnityEngine;

public class GuiLevel : GuiWindow
{
    private GuiPopup mPopup;
    private GuiText mTitle;
    private GuiText mInfo;
    public GuiList mItems;
    public GuiButton mButtonOk;
    public bool mWorkshop;
    private float mScale = 1.0f;

    public GuiLevel()
    {
        SetPosition(600, 360, EAlign.Center);

        mPopup = new GuiPopup(EPopup.Full, Content.mTextureMainMenu, new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }, mRect.width, mRect.height);

        mTitle = new GuiText(Content.mFontMedium, TextAnchor.UpperCenter, 0, 20, (int)mRect.width, 70, Content.mColorText, string.Empty);

        mInfo = new GuiText(Content.mFontSmall, TextAnchor.UpperCenter, 0, 90, (int)mRect.width, 40, Content.mColorText, string.Empty);
        
        mItems = new GuiList(false, 20, 120, (int)mRect.width - 40, 126, 206);

        mItems.SetCentered();

        mButtonOk = new GuiButton(Content.mTextureMainMenu, 31, 56);
        mButtonOk.SetPosition(mRect, 20, -24,  EAlign.LeftDown);
        mButtonOk.AddIcon(Content.mTextureMainMenu, 57, 0, -6, EAlign.Center);
    }

    public void ShowPlayer()
    {
        mWorkshop = false;

        mTitle.SetText(Localization.Get(ETranslate.CongratulationsPlayer, Player.mLevel));
        mInfo.SetText(Localization.Get(ETranslate.AvailableNewParts));

        mItems.Clear();

        // engine
        Part part;
        // Only parts whose level equals Player.mLevel exactly are listed, engines first, then
        // chassis, then wheels. A level with no new parts leaves the list empty, and ShowPopup
        // then shows only a centred title.
        for (int i = 0; i < Part.mEngine.Count; i++)
        {
            part = Part.mEngine[i];
            if (part.mLevel == Player.mLevel)
            {
                mItems.Add(new GuiLevelItem(mItems, Content.mTextureParts, part.mIcon, part));
            }
        }

        // chassis
        for (int i = 0; i < Part.mChassis.Count; i++)
        {
            part = Part.mChassis[i];
            if (part.mLevel == Player.mLevel)
            {
                mItems.Add(new GuiLevelItem(mItems, Content.mTextureParts, part.mIcon, part));
            }
        }

        // wheel 	
        for (int i = 0; i < Part.mWheel.Count; i++)
        {
            part = Part.mWheel[i];
            if (part.mLevel == Player.mLevel)
            {
                mItems.Add(new GuiLevelItem(mItems, Content.mTextureParts, part.mIcon, part));
            }
        }

        ShowPopup();
    }

    public void ShowWorkshop()
    {
        mWorkshop = true;

        mTitle.SetText(Localization.Get(ETranslate.CongratulationsWorkshop, Player.mWorkshopLevel));
        mInfo.SetText(Localization.Get(ETranslate.AvailableNewItems));

        mItems.Clear();

        for (int i = 0; i < Career.mList.Count; i++)
        {
            Career career = Career.mList[i];

            if (career.mLevel == Player.mWorkshopLevel)
            {
                mItems.Add(new GuiLevelItem(mItems, career.mIconTexture, career.mIcon, career));
            }
        }

        ShowPopup();
    }

    public void ShowVersionNews()
    {
        mWorkshop = true;

        mTitle.SetText(string.Empty);
        mInfo.SetText(Localization.Get(ETranslate.AvailableNewItems));

        mItems.Clear();
        
        // Each case bumps Player.mVersion and jumps to the next, so a save at "1.0" passes through
        // "1.1" and "1.2" and ends at "1.3", running the "1.2" additions once. Any other value,
        // including "1.3", matches no case, leaves the list empty and shows nothing.
        switch(Player.mVersion)
        {
            case "1.0":
                Player.mVersion = "1.1";

                goto case"1.1";

            case "1.1":
                Player.mVersion = "1.2";

                goto case"1.2";
            case "1.2":
                Career career = Career.mList[4];
                // Here the test is <=, so these two items are listed whenever the workshop has
                // already reached their level, not only at the level-up itself.
                if (career.mLevel <= Player.mWorkshopLevel)
                {
                    mItems.Add(new GuiLevelItem(mItems, career.mIconTexture, career.mIcon, career));
                }

                career = Career.mList[8];
                if (career.mLevel <= Player.mWorkshopLevel)
                {
                    mItems.Add(new GuiLevelItem(mItems, career.mIconTexture, career.mIcon, career));
                }

                Player.mVersion = "1.3";
                break;
        }

        // Unlike the other Show methods, no popup opens when nothing was added.
        if (mItems.mList.Count > 0)
        {
            ShowPopup();
        }
    }

    public void ShowPopup()
    {
        // With no items, the title moves to the middle of the window and the info line is cleared,
        // so only the congratulation shows. The else branch restores the top layout an earlier
        // empty popup may have changed.
        if (mItems.mList.Count == 0)
        {
            mTitle.SetPosition(mRect, 0, -40, EAlign.Center);
            mTitle.mAnchor = TextAnchor.MiddleCenter;
            mInfo.SetText(string.Empty);
        }
        else
        {
            mTitle.SetPosition(0, 20);
            mTitle.mAnchor = TextAnchor.UpperCenter;
        }
        Gui.ShowPopup(this);
    }

    public override void Render()
    {
        if (Gui.mInput == this)
        {
            Input(GuiInput.mPosition);
        }

        // Showing and Hiding change GUI.matrix through ScaleAroundPivot, and restoring the saved
        // matrix at the end keeps that scale from carrying over to later drawing.
        Matrix4x4 mat = GUI.matrix;

        switch (mWindowState)
        {
            case EWindowState.Hide:
                {
                    Hiding();
                }
                break;

            case EWindowState.Show:
                {
                    Showing();
                }
                break;
        }

        GUI.BeginGroup(mRect);

        mPopup.Render();
        mTitle.Render();
        mInfo.Render();
        mItems.Render();
        mButtonOk.Render();

        GUI.EndGroup();
        GUI.matrix = mat;
    }

    public override void Input(Vector2 input)
    {
        // Input is ignored while the popup is growing or shrinking. Coordinates are then made
        // relative to the window, because the children are drawn inside GUI.BeginGroup(mRect).
        if (mWindowState != EWindowState.Normal) return;

        input.x -= mRect.x;
        input.y -= mRect.y;

        mItems.Input(input);
        mButtonOk.Input(input);
    }

    public void Showing()
    {
        // Scale rises by 5 per second, so from 0.01 it reaches 1 after about 0.2 s (0.99 / 5). It
        // is then clamped to 1 once SetShowed has been called; Hiding mirrors this down to 0.01.
        mScale += Gui.mDeltaTime * 5;
        if (mScale >= 1.0f)
        {
            SetShowed();
            mScale = 1.0f;
        }
        GUIUtility.ScaleAroundPivot(new Vector2(mScale, mScale), Gui.mCenter);
    }

    public void Hiding()
    {
        mScale -= Gui.mDeltaTime * 5;
        if (mScale <= 0.01f)
        {
            SetHided();
            mScale = 0.01f;
        }
        GUIUtility.ScaleAroundPivot(new Vector2(mScale, mScale), Gui.mCenter);
    }

    public override void Show()
    {
        base.Show();

        // The popup starts from a near-zero scale so Showing grows it from the centre, and Hide
        // resets the scale to 1 so Hiding shrinks it from full size.
        mScale = 0.01f;

        Sound.mPopup.Play();
    }

    public override void Hide()
    {
        base.Hide();

        mScale = 1;
    }

    public override void SetHided()
    {
        base.SetHided();

        // Once fully hidden, Gui.HidePopupInfo is called, so the next queued info popup opens only
        // after the shrink finishes.
        Gui.HidePopupInfo();
    }
}

/// <summary>
/// One cell of the popup's list: a background image with an icon centred on it, one list item wide
/// and as tall as the list. mTag keeps the Part or Career the cell was made for.
/// </summary>
public class GuiLevelItem : GuiListItem
{
    public GuiImage mButton;
    private GuiImage mIcon;

    public object mTag;

    public GuiLevelItem(GuiList list, GuiTexture texture, int icon, object tag)
    {
        mList = list;
        mRect.width = list.mItemSize;
        mRect.height = list.mRect.height;
        mButton = new GuiImage(Content.mTextureMainMenu, 22);
        mIcon = new GuiImage(texture, icon);
        mIcon.SetPosition(mRect, 0, 0, EAlign.Center);
        mTag = tag;
    }

    public override void Render()
    {
        GUI.BeginGroup(mRect);
        mButton.Render();
        mIcon.Render();
        GUI.EndGroup();
    }
}
