/*
 * Drives one career button. Set(Career) fills the level, cash and coin texts from the career. The
 * no-argument Set then picks one of three looks from the career's bought flags and the player's
 * workshop level. Awake must run first: it caches the child widgets by path and records the
 * designed icon and button sprite state that every look starts from. Clicking hands this item to
 * the career panel and shows it.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class CareerItem : MonoBehaviour
{
    /// <summary>
    /// Used while the career is not bought and is either locked or not yet multi-bought; the
    /// designed icon is kept in mIconNormal.
    /// </summary>
    public Sprite       IconGray;
    private Sprite      mIconNormal;

    private Button      mButton;
    /// <summary>
    /// SpriteState is a struct, so this holds its own copy of the designed states, and later
    /// changes to the button's states cannot alter it.
    /// </summary>
    private SpriteState mButtonState;
    private Image       mIcon;
    private Image       mCash, mCoins;
    private Text        mCashCount, mCoinsCount;
    private Image       mAvailable;
    private Text        mAvailableLevel;

    [NonSerialized]
    public Career mCareer;

    void Awake()
    {
        mButton = GetComponent<Button>();
        mButtonState = mButton.spriteState;

        mIcon = transform.Find("Icon").GetComponent<Image>();
        mCash = transform.Find("Cash").GetComponent<Image>();
        mCoins = transform.Find("Coins").GetComponent<Image>();
        mCashCount = transform.Find("Cash/Count").GetComponent<Text>();
        mCoinsCount = transform.Find("Coins/Count").GetComponent<Text>();
        mAvailable = transform.Find("Available").GetComponent<Image>();
        mAvailableLevel = transform.Find("Available/Level").GetComponent<Text>();
        // Read here, before any Set call can swap the sprite, so the bought looks can return to
        // the designed icon.
        mIconNormal = mIcon.sprite;
    }

    public void Set(Career career)
    {
        mCareer = career;
        mAvailableLevel.text = mCareer.mLevel.ToString();
        mCashCount.text = Helper.ToNumber(mCareer.mCash);
        mCoinsCount.text = Helper.ToNumber(mCareer.mCoins);
        Set();
    }

    /// <summary>
    /// Needs mCareer assigned by Set(Career). Example: with workshop level 5, a level-5 career
    /// takes the middle branch, while a level-6 career falls to the locked branch, which disables
    /// the button and hides the prices.
    /// </summary>
    public void Set()
    {
        // Every look starts from the designed sprite state; only the gray one changes it.
        mButton.spriteState = mButtonState;

        if (mCareer.mBought)
        {
            mIcon.sprite = mIconNormal;
            mIcon.SetNativeSize();

            mButton.interactable = true;
            mButton.image.sprite = Content.mButtonItem;

            mCash.gameObject.SetActive(false);
            mCoins.gameObject.SetActive(false);
            mAvailable.gameObject.SetActive(false);
        }
        else if (Player.mWorkshopLevel >= mCareer.mLevel)
        {
            if (mCareer.mMultiBought)
            {
                mIcon.sprite = mIconNormal;
                mButton.image.sprite = Content.mButtonItem;

                mCash.sprite = Content.mIconCashSmall;
                mCoins.sprite = Content.mIconCoinsSmall;
            }
            else
            {
                mIcon.sprite = IconGray;
                mButton.image.sprite = Content.mButtonItemGray;

                // The gray pressed sprite is set on a copy, so mButtonState stays as designed.
                SpriteState gray = mButtonState;
                gray.pressedSprite = Content.mButtonItemGrayPressed;
                mButton.spriteState = gray;

                mCash.sprite = Content.mIconCashSmallForGray;
                mCoins.sprite = Content.mIconCoinsSmallForGray;
            }

            mButton.interactable = true;

            mCashCount.color = Content.mColorCash;
            mCoinsCount.color = Content.mColorCoins;

            mCash.gameObject.SetActive(true);
            mCoins.gameObject.SetActive(true);

            mIcon.SetNativeSize();

            mAvailable.gameObject.SetActive(false);
        }
        else
        {
            mButton.interactable = false;

            mIcon.sprite = IconGray;
            mIcon.SetNativeSize();

            mCash.gameObject.SetActive(false);
            mCoins.gameObject.SetActive(false);
        }
    }

    public void OnClick()
    {
        Interface.mPanelCareer.Set(this);
        Interface.mPanelCareer.Show();
        Audio.Play(SoundType.Tap);
    }
}
