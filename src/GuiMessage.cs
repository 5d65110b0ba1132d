/*
 * A modal message box that grows from and shrinks to the screen centre, drawing a framed text and
 * up to two buttons. Each Set method chooses a mode along with the text: SetText shows OK and
 * Cancel, SetInfo shows only OK, and SetMessage shows no buttons. Render and Input both branch on
 * that mode, so a button that is not drawn is not clickable either. No click handler is attached
 * to the public buttons here.
 */
using UnityEngine;

public class GuiMessage : GuiWindow
{
    private GuiPopup mPopup;
    private GuiText mText;

    private int mType;

    public GuiButton mButtonOk;
    public GuiButton mButtonCancel;

    public int mIndex;
    public int mValue;

    private float mScale = 1.0f;

    public GuiMessage()
    {
        SetPosition(500, 260, EAlign.Center);

        // The box starts in the Normal state, which Input requires, so it accepts input without
        // first running the show animation.
        mWindowState = EWindowState.Normal;

        mPopup = new GuiPopup(EPopup.Full, Content.mTextureMainMenu, new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }, mRect.width, mRect.height);
        
        mText = new GuiText(Content.mFontMedium, TextAnchor.MiddleCenter, 460, 200, Content.mColorText, string.Empty);
        // The text is lifted 50 px above centre, clear of the buttons in the lower corners.
        mText.SetPosition(mRect, 0, -50, EAlign.Center);

        mButtonOk = new GuiButton(Content.mTextureMainMenu, 31, 56);
        mButtonOk.SetPosition(mRect, 20, -24, EAlign.LeftDown);
        mButtonOk.AddIcon(Content.mTextureMainMenu, 57, 0, -6, EAlign.Center);

        mButtonCancel = new GuiButton(Content.mTextureMainMenu, 31, 56);
        mButtonCancel.SetPosition(mRect, -20, -24, EAlign.RightDown);
        mButtonCancel.AddIcon(Content.mTextureMainMenu, 101, 0, -6, EAlign.Center);
    }

    public void SetText(string message)
    {
        mType = 0;
        mText.SetText(message);
    }

    public void SetInfo(string message)
    {
        mType = 1;
        mText.SetText(message);
    }

    public void SetMessage(string message)
    {
        mType = 2;
        mText.SetText(message);
    }

    public override void Render()
    {
        if (Gui.mInput == this)
        {
            Input(GuiInput.mPosition);
        }

        Matrix4x4 mat = GUI.matrix;

        switch (mWindowState)
        { 
            case EWindowState.Hide:
                {
                    Hiding();
                } break;

            case EWindowState.Show:
                {
                    Showing();
                } break;
        }

        GUI.BeginGroup(mRect);

        mPopup.Render();
        mText.Render();
         
        // Mode 2 matches neither case, so only the frame and text are drawn.
        switch (mType)
        {
            case 0:
                {
                    mButtonOk.Render();
                    mButtonCancel.Render();
                } break;

            case 1:
                {
                    mButtonOk.Render();
                } break;
        }

        GUI.EndGroup();
        GUI.matrix = mat;
    }

    public override void Input(Vector2 input)
    {
        // Input waits for the scale animation to finish, then is shifted into window coordinates
        // to match the BeginGroup drawing.
        if (mWindowState != EWindowState.Normal) return;

        input.x -= mRect.x;
        input.y -= mRect.y;

        switch (mType)
        {
            case 0:
                {
                    mButtonOk.Input(input);
                    mButtonCancel.Input(input);
                } break;

            case 1:
                {
                    mButtonOk.Input(input);
                } break;
        }
    }

    public void Showing()
    {
        // This uses the same 5-per-second scale as GuiLevel, about 0.2 s from 0.01 to full size,
        // with GUI.matrix saved and restored around it in Render.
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

        // Unlike GuiLevel, no sound is played when the box is shown.
        mScale = 0.01f;
    }

    public override void Hide()
    {
        base.Hide();

        mScale = 1;
    }
}
