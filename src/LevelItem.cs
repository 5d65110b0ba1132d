/*
 * Shows one level icon at the sprite's native size.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelItem : MonoBehaviour
{
    private Image mIcon;
		
	void Awake()
    {
		mIcon = transform.Find("Icon").GetComponent<Image>();
	}

    public void Set(Sprite icon)
    {
        mIcon.sprite = icon;
        mIcon.SetNativeSize();
    }
}
