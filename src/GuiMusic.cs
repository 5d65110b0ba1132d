/*
 * Settings page with music and sound volume sliders, each with a label above and a percentage
 * below. The sliders start from Player.mMusic and Player.mSound and report changes through
 * onChanged; the handlers update the percentage text, store the value and apply it. Render first
 * calls Gui.Render, then draws the page inside its own rect.
 */
using UnityEngine;

public class GuiMusic : GuiWindow
{
    private GuiImage mBackground;
    private GuiText mMusicText;
    private GuiSlider mMusic;
    private GuiText mMusicPercent;
    private GuiText mSoundText;
    private GuiSlider mSound;
    private GuiText mSoundPercent;

    public GuiMusic(GuiWindow window)
    {
        SetPosition(0, 0, (int)window.mRect.width, (int)window.mRect.height);

        mBackground = new GuiImage(Content.mTextureMainMenu, 17, 0, 0);
        mBackground.SetSize(Gui.mWidth, Gui.mHeight - 54);

        ///////////////////////////////////////////////

        mMusicText = new GuiText(Content.mFontMedium, TextAnchor.LowerCenter, 300, 30, Content.mColorText, Localization.Get(ETranslate.Music));
        // Only the music label has a fixed offset; every later element is placed from the bottom
        // of the one above it, so moving this label moves the whole stack.
        mMusicText.SetPosition(mRect, 0, -90, EAlign.Center);

        mMusic = new GuiSlider(Content.mTextureMainMenu, 65, 64, 66, 63, 300, 40);
        mMusic.SetPosition(mRect, 0, mMusicText.GetDown() - 6, EAlign.Up);
        mMusic.SetValue(Player.mMusic);
        mMusic.onChanged += onChangeMusic;

        mMusicPercent = new GuiText(Content.mFontSmall, TextAnchor.UpperCenter, 300, 30, Content.mColorText, Player.mMusic + "%");
        mMusicPercent.SetPosition(mRect, 0, mMusic.GetDown() - 12, EAlign.Up);

        ///////////////////////////////////////////////

        mSoundText = new GuiText(Content.mFontMedium, TextAnchor.LowerCenter, 300, 30, Content.mColorText, Localization.Get(ETranslate.Sound));
        mSoundText.SetPosition(mRect, 0, mMusicPercent.GetDown(), EAlign.Up);

        mSound = new GuiSlider(Content.mTextureMainMenu, 65, 64, 66, 63, 300, 40);
        mSound.SetPosition(mRect, 0, mSoundText.GetDown() - 6, EAlign.Up);
        mSound.SetValue(Player.mSound);
        mSound.onChanged += onChangeSound;
       
        mSoundPercent = new GuiText(Content.mFontSmall, TextAnchor.UpperCenter, 300, 30, Content.mColorText, Player.mSound + "%");
        mSoundPercent.SetPosition(mRect, 0, mSound.GetDown() - 12, EAlign.Up);
    }

    public override void Render()
    {
        Gui.Render();

        GUI.BeginGroup(mRect);

        mBackground.Render();

        mMusicText.Render();
        mMusic.Render();
        mMusicPercent.Render();

        mSoundText.Render();
        mSound.Render();
        mSoundPercent.Render();

        GUI.EndGroup();
    }

    public override void Input(Vector2 input)
    {
        // Input is passed unshifted; the page starts at 0,0, so this matches the BeginGroup
        // drawing.
        mMusic.Input(input);
        mSound.Input(input);
    }

    private void onChangeMusic(GuiItem sender, int value)
    {
        mMusicPercent.SetPercent(value);

        Player.mMusic = value;
        // The slider value is a percentage, so 75 becomes a volume of 0.75 on the main camera's
        // audio source.
        Camera.main.audio.volume = value * 0.01f;
    }

    private void onChangeSound(GuiItem sender, int value)
    {
        mSoundPercent.SetPercent(value);
        // Sound volume is stored and applied through Player.SetSound, while music is set directly above.
        Player.SetSound(value);
    }
}
