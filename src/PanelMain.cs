/*
 * Base for menu-style panels. Showing activates the object, adds it to the static mShowed list and
 * sets the Animator's "state" bool; hiding only clears that bool, and the object is deactivated
 * when Hided calls HideSilent. The static mSelected and mChildSelected hold the current top-level
 * panel and its one visible child, and SelectChildPanel swaps that child.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelMain : MonoBehaviour
{
    [System.NonSerialized]
    public Animator mAnimator;
    [System.NonSerialized]
    public RectTransform mRect;
    public static PanelMain mSelected = null;
    public static PanelMain mChildSelected = null;
    [System.NonSerialized]
    public ScrollRect mScrollRect;
    public static List<PanelMain> mShowed = new List<PanelMain>();

    public virtual void Awake()
    {
        mAnimator = GetComponent<Animator>();
        mRect = gameObject.GetComponent<RectTransform>();
        // Every panel is centred and deactivated on wake, so it starts hidden; a subclass that
        // needs its children to wake must turn itself back on.
        mRect.anchoredPosition = Vector2.zero;
        gameObject.SetActive(false);
    }

    public virtual void Start()
    {

    }

    public virtual void Set()
    {

    }

    public virtual void Show()
    {
        ShowSilent();
        Interface.mPanelBottom.Show();
        if (mAnimator)
            mAnimator.SetBool("state", true);
    }

    /// <summary>
    /// Only starts the hide animation; the object stays active and listed until Hided runs.
    /// </summary>
    public virtual void Hide()
    {
        if (mAnimator)
            mAnimator.SetBool("state", false);
    }

    public virtual void ShowSilent()
    {
        gameObject.SetActive(true);

        // The IndexOf check keeps each panel in mShowed at most once.
        if (mShowed.IndexOf(this) == -1)
            mShowed.Add(this);
    }

    public virtual void HideSilent()
    {
        gameObject.SetActive(false);
        if (mScrollRect)
            mScrollRect.movementType = ScrollRect.MovementType.Clamped;

        mShowed.Remove(this);
        // The selected child goes with its panel, so it neither stays listed nor takes Back.
        if (mChildSelected != null && mChildSelected.transform.parent == transform)
            SelectChildPanel(null);
    }

    // Child

    public void SelectChildPanel(PanelMain panel)
    {
        // The previous child is hidden silently first; passing null only clears the selection. A
        // non-null child turns the home button on.
        if (mChildSelected != null)
            mChildSelected.HideSilent();
        mChildSelected = panel;
        if (mChildSelected == null)
            return;
        mChildSelected.ShowSilent();
        Interface.mPanelBottom.SetHomeActive(true);
    }

    public void SelectChildPanelNoHome(PanelMain panel)
    {
        SelectChildPanel(panel);
        // Runs after SelectChildPanel, so it overrides the home button that call turned on.
        Interface.mPanelBottom.SetHomeActive(false);
    }

    public virtual void Back()
    {

    }

    public virtual void Home()
    {
        // Needs mSelected to be set, which subclasses do when shown.
        mSelected.Hide();
        Interface.mPanelBottom.Hide();
    }

    public void Hided()
    {
        HideSilent();
    }
}
