/*
 * Shows one coin pack with its count and store price, and starts a purchase of the pack's product
 * id when clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoinsItem : MonoBehaviour
{
    private Text    mPrice;
    private Text    mCount;
    private string  mPriceText = string.Empty;

    private Payment mData;
    /// <summary>
    /// False until Awake caches the texts. Set(data) and SetPrice may run earlier and only store
    /// their values; the Set call in Awake then draws them.
    /// </summary>
    private bool    mInit;

    void Awake()
    {
        mPrice = transform.Find("Price").GetComponent<Text>();
        mCount = transform.Find("Count").GetComponent<Text>();
			
		mInit = true;
		Set();
    }

    public void Set(Payment data) { mData = data; mData.mItem = this; Set(); }
    public void SetPrice(string price) { mPriceText = price; Set(); }

    public void Set()
	{
		if (!mInit) return;

		if (mData != null)
        	mCount.text = Helper.ToNumber(mData.mCount);

		if (mPriceText != string.Empty)
		{
			mPrice.text = mPriceText;
			mPrice.gameObject.SetActive(true);
		}
		else
		{
			mPrice.gameObject.SetActive(false);
		}
	}

    public void OnClick()
    {
        UnityNative.Purchase(mData.mId);
        Audio.Play(SoundType.Tap);
    }
}
