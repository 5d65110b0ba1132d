/*
 * Congratulation panel listing newly unlocked icons, either for a player level (engine, chassis
 * and wheel parts of that level) or for a workshop level (careers of that level). Both entry
 * points rebuild the pooled LevelItem rows, show the panel and start SetCanvasSize. That coroutine
 * waits for layout, then keeps the full size and info text when there are rows, or shrinks to
 * mSizeSmall and hides the info text when there are none.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class PanelLevel : Panel
{
    private Text mTitle;
    private Text mInfo;
    private ScrollRect mScroll;
    private RectTransform mScrollRect;
    private RectTransform mContent;
    [System.NonSerialized]
    public List<LevelItem> mItems = new List<LevelItem>();
    /// <summary>
    /// Content start position and authored panel size, read in Awake and restored whenever there
    /// are rows.
    /// </summary>
    private Vector3 mPosition = Vector3.zero;
    private Vector2 mSize = Vector2.zero;
    /// <summary>
    /// Panel size used when nothing was unlocked, leaving just the title and the Ok button.
    /// </summary>
    private Vector2 mSizeSmall = new Vector2(680.0f, 220.0f);

    public override void Awake()
    {
        base.Awake();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mInfo = transform.Find("Info").GetComponent<Text>();
        mScroll = transform.Find("Items").GetComponent<ScrollRect>();
        mScrollRect = transform.Find("Items").GetComponent<RectTransform>();
        mContent = transform.Find("Items/Viewport/Content").GetComponent<RectTransform>();
        mPosition = mContent.localPosition;
        mSize = mRect.sizeDelta;
    }

    public override void Show()
    {
        mScroll.horizontal = false;
        // Base
        base.Show();
    }

    public override void Showed()
    {
        mScroll.horizontal = true;
    }

    public override void Hide()
    {
        mScroll.horizontal = false;
        // Base
        base.Hide();
    }

    // Level

    public void ShowLevel()
    {
        // The title is filled in with the new player level.
        mTitle.text = Localization.Get(ETranslate.CongratulationsPlayer, Player.mLevel);
        mInfo.text = Localization.Get(ETranslate.AvailableNewParts);
        // Clear
        Clear();
        // Engine
        foreach (Part part in Part.mEngine)
            if (part.mLevel == Player.mLevel)
            {
                // Add
                Add(Content.GetPart(part.mIcon));
            }
        // Chassis
        foreach (Part part in Part.mChassis)
            if (part.mLevel == Player.mLevel)
            {
                // Add
                Add(Content.GetPart(part.mIcon));
            }
        // Wheels
        foreach (Part part in Part.mWheel)
            if (part.mLevel == Player.mLevel)
            {
                // Add
                Add(Content.GetPart(part.mIcon));
            }
        // Show
        Show();
        // Size
        StartCoroutine(SetCanvasSize());
    }

    public void ShowWorkshop()
    {
        // The title is filled in with the new workshop level; only careers whose level matches it
        // exactly are listed.
        mTitle.text = Localization.Get(ETranslate.CongratulationsWorkshop, Player.mWorkshopLevel);
        mInfo.text = Localization.Get(ETranslate.AvailableNewItems);
        // Clear
        Clear();
        // Careers
        foreach (Career career in Career.mList)
            if (career.mLevel == Player.mWorkshopLevel)
            {
                // Add
                Add(Content.GetCareer(career.mType.ToString()));
            }
        // Show
        Show();
        // Size
        StartCoroutine(SetCanvasSize());
    }

    /// <summary>
    /// Waits until the end of the frame so the content rect has its laid-out width.
    /// </summary>
    private IEnumerator SetCanvasSize()
    {
		yield return new WaitForEndOfFrame();
        if (mItems.Count > 0)
        {
            // Set rect
            mRect.sizeDelta = mSize;
            // When the content is wider than the viewport it is moved right by half the excess;
            // for example, content 1000 wide in an 800 viewport moves by 100. Otherwise it goes
            // back to its start position.
            mContent.localPosition = mPosition + new Vector3((mContent.rect.width > mScrollRect.rect.width) ? (mContent.rect.width - mScrollRect.rect.width) * 0.5f : 0.0f, 0.0f, 0.0f);
            mInfo.gameObject.SetActive(true);
        }
        else
        {
            // Set rect
            mRect.sizeDelta = mSizeSmall;
            mInfo.gameObject.SetActive(false);
        }
    }

    // ITEMS

    public void Add(Sprite icon)
    {
        // Item
        GameObject obj = PoolManager.CreateLevelItem(mContent);
        LevelItem item = obj.GetComponent<LevelItem>();
        // Set
        item.Set(icon);
        mItems.Add(item);
    }

    /// <summary>
    /// Returns every row to the pool before emptying the list, so rows are reused on the next show.
    /// </summary>
    public void Clear()
    {
        // Remove
        foreach (LevelItem item in mItems)
            PoolManager.DestroyLevelItem(item.gameObject);
        // Clear
        mItems.Clear();
    }

    // BUTTONS

    public void OnOk()
    {
        // Hide
        Hide();
        // Sound
        Audio.Play(SoundType.Tap);
    }
}
