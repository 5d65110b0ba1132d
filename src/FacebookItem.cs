/*
 * Shows one friend's score row with name and count. The picture stays hidden until
 * FacebookNative.mPictures has an entry for the score's id, and Update retries every frame while
 * it is hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class FacebookItem : MonoBehaviour
{
    private Image           mIcon;
    private Text            mName;
    private Text            mCount;
    private FacebookScore   mScore;
		
	void Awake()
    {
		mIcon = transform.Find("Icon").GetComponent<Image>();
		mName = transform.Find("Name").GetComponent<Text>();
		mCount = transform.Find("Count").GetComponent<Text>();
	}

    void Update()
    {
        if (!mIcon.gameObject.activeSelf) SetTexture();
    }

    public void Set(FacebookScore score)
    {
        mIcon.gameObject.SetActive(false);
        mScore = score;
        SetTexture();
        mName.text = mScore.mName;
        mCount.text = Helper.ToNumber(mScore.mCount);
    }

    private void SetTexture()
    {
        if (FacebookNative.mPictures.ContainsKey(mScore.mId))
        {
            // Builds a sprite from the 64 by 64 region at the texture's origin, pivoted at its
            // center.
            mIcon.sprite = Sprite.Create(FacebookNative.mPictures[mScore.mId], new Rect(0, 0, 64, 64), new Vector2(0.5f, 0.5f));
            mIcon.gameObject.SetActive(true);
        }
    }
}
