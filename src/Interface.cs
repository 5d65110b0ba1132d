/*
 * Gathers the scene's interface panels, tutorial arrows and a full-screen raycast blocker under
 * this object and publishes them in static fields, so other code can reach any panel as
 * Interface.mPanelX without a reference. Awake first clears the panel bookkeeping held in Panel
 * and PanelMain, then looks up each child by its hierarchy path. Nested panels are found through
 * their parent's name, such as "PanelOptions/PanelOptionsMain". The static helpers then work on
 * these fields: they dim and block the screen, open the workshop's coins page from any state, and
 * set a button's look to match whether it can be pressed.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every field below is static and is filled by Awake, so reading one before this component has
/// woken returns null. A later scene's Interface overwrites them all.
/// </summary>
public class Interface : MonoBehaviour
{
    public static Panel mActivePanel;

    /// <summary>
    /// Blocker drawn over the screen; it starts inactive and is switched by BlockScreen.
    /// </summary>
    public static CanvasGroup mRaycastBlock;

    public static PanelTop mPanelTop;
    public static PanelBottom mPanelBottom;

    public static PanelCar mPanelCar;
    public static PanelUnit mPanelUnit;

    public static PanelDetached mPanelDetached;
    public static PanelDetachFirst mPanelDetachFirst;
    public static PanelAttachFirst mPanelAttachFirst;
    public static PanelDiagnostics mPanelDiagnostics;
    public static PanelPartBuy mPanelPartBuy;
    public static PanelPartClientBuy mPanelPartClientBuy;

    public static PanelCareer mPanelCareer;
    public static PanelCoins mPanelCoins;

    public static PanelStatistics mPanelStatistics;
    public static PanelOptions mPanelOptions;
    public static PanelOptionsMain mPanelOptionsMain;
    public static PanelOptionsMusic mPanelOptionsMusic;
    public static PanelOptionsParameters mPanelOptionsParameters;
    public static PanelOptionsCredits mPanelOptionsCredits;
    public static PanelOptionsRank mPanelOptionsRank;
    public static PanelOptionsFacebook mPanelOptionsFacebook;
    public static PanelOptionsGames mPanelOptionsGames;

    public static PanelWorkshop mPanelWorkshop;
    public static PanelWorkshopMain mPanelWorkshopMain;
    public static PanelWorkshopCoins mPanelWorkshopCoins;
    public static PanelWorkshopBuilding mPanelWorkshopBuilding;
    public static PanelWorkshopEquipment mPanelWorkshopEquipment;
    public static PanelWorkshopLicenses mPanelWorkshopLicenses;
    public static PanelWorkshopOffice mPanelWorkshopOffice;
    public static PanelWorkshopWarehouse mPanelWorkshopWarehouse;

    public static PanelTasks mPanelTasks;
    public static PanelOrders mPanelOrders;
    public static PanelService mPanelService;
    public static PanelServiceComplete mPanelServiceComplete;
    public static PanelTaskComplete mPanelTaskComplete;
    public static PanelAchievementComplete mPanelAchievementComplete;
    public static PanelOrderInfo mPanelOrderInfo;
    public static PanelMessage mPanelMessage;
    public static PanelTutorial mPanelTutorial;

    public static PanelLevel mPanelLevel;
    public static PanelVulcanization mPanelVulcanization;
    public static PanelVulcanizationAir mPanelVulcanizationAir;
    public static PanelUnitRepair mPanelUnitRepair;
    public static PanelUnitWrench mPanelUnitWrench;
    public static PanelGameNew mPanelGameNew;

    /// <summary>
    /// Parent of the four tutorial arrows; each arrow is hidden in Awake.
    /// </summary>
    public static RectTransform mArrows;
    public static Image mArrowUp;
    public static Image mArrowDown;
    public static Image mArrowLeft;
    public static Image mArrowRight;
    public static Transform mScreenCenter;

    public static bool mActive = false;

    void Awake()
    {
        // A new scene starts with no panel open.
        Panel.mShowed.Clear();
        // Static selection state of PanelMain is cleared too, so no main or child panel from an
        // earlier scene stays selected.
        PanelMain.mShowed.Clear();
        PanelMain.mSelected = null;
        PanelMain.mChildSelected = null;

        // Each lookup uses Transform.Find, which returns null when no child has the path, so a
        // renamed or moved child makes the following GetComponent call fail in Awake.
        mRaycastBlock = transform.Find("RaycastBlock").GetComponent<CanvasGroup>();
        mRaycastBlock.gameObject.SetActive(false);
        // The alpha is set here as well, so it already holds the dimmed value the first time the
        // blocker is shown.
        mRaycastBlock.alpha = 0.6f;

        mPanelTop = transform.Find("PanelTop").GetComponent<PanelTop>();
        mPanelBottom = transform.Find("PanelBottom").GetComponent<PanelBottom>();

        mPanelCar = transform.Find("PanelCar").GetComponent<PanelCar>();
        mPanelUnit = transform.Find("PanelUnit").GetComponent<PanelUnit>();

        mPanelDetached = transform.Find("PanelDetached").GetComponent<PanelDetached>();
        mPanelDetachFirst = transform.Find("PanelDetachFirst").GetComponent<PanelDetachFirst>();
        mPanelAttachFirst = transform.Find("PanelAttachFirst").GetComponent<PanelAttachFirst>();
        mPanelDiagnostics = transform.Find("PanelDiagnostics").GetComponent<PanelDiagnostics>();
        mPanelPartBuy = transform.Find("PanelPartBuy").GetComponent<PanelPartBuy>();
        mPanelPartClientBuy = transform.Find("PanelPartClientBuy").GetComponent<PanelPartClientBuy>();

        mPanelCareer = transform.Find("PanelCareer").GetComponent<PanelCareer>();
        mPanelCoins = transform.Find("PanelCoins").GetComponent<PanelCoins>();

        mPanelStatistics = transform.Find("PanelStatistics").GetComponent<PanelStatistics>();
        mPanelOptions = transform.Find("PanelOptions").GetComponent<PanelOptions>();
        // The options sub-pages are children of PanelOptions, so their paths include the parent's
        // name.
        mPanelOptionsMain = transform.Find("PanelOptions/PanelOptionsMain").GetComponent<PanelOptionsMain>();
        mPanelOptionsMusic = transform.Find("PanelOptions/PanelOptionsMusic").GetComponent<PanelOptionsMusic>();
        mPanelOptionsParameters = transform.Find("PanelOptions/PanelOptionsParameters").GetComponent<PanelOptionsParameters>();
        mPanelOptionsCredits = transform.Find("PanelOptions/PanelOptionsCredits").GetComponent<PanelOptionsCredits>();
        mPanelOptionsRank = transform.Find("PanelOptions/PanelOptionsRank").GetComponent<PanelOptionsRank>();
        mPanelOptionsFacebook = transform.Find("PanelOptions/PanelOptionsFacebook").GetComponent<PanelOptionsFacebook>();
        mPanelOptionsGames = transform.Find("PanelOptions/PanelOptionsGames").GetComponent<PanelOptionsGames>();

        mPanelWorkshop = transform.Find("PanelWorkshop").GetComponent<PanelWorkshop>();
        // The workshop pages likewise sit under PanelWorkshop.
        mPanelWorkshopMain = transform.Find("PanelWorkshop/PanelWorkshopMain").GetComponent<PanelWorkshopMain>();
        mPanelWorkshopCoins = transform.Find("PanelWorkshop/PanelWorkshopCoins").GetComponent<PanelWorkshopCoins>();
        mPanelWorkshopBuilding = transform.Find("PanelWorkshop/PanelWorkshopBuilding").GetComponent<PanelWorkshopBuilding>();
        mPanelWorkshopEquipment = transform.Find("PanelWorkshop/PanelWorkshopEquipment").GetComponent<PanelWorkshopEquipment>();
        mPanelWorkshopLicenses = transform.Find("PanelWorkshop/PanelWorkshopLicenses").GetComponent<PanelWorkshopLicenses>();
        mPanelWorkshopOffice = transform.Find("PanelWorkshop/PanelWorkshopOffice").GetComponent<PanelWorkshopOffice>();
        mPanelWorkshopWarehouse = transform.Find("PanelWorkshop/PanelWorkshopWarehouse").GetComponent<PanelWorkshopWarehouse>();

        mPanelTasks = transform.Find("PanelTasks").GetComponent<PanelTasks>();
        mPanelOrders = transform.Find("PanelOrders").GetComponent<PanelOrders>();
        mPanelService = transform.Find("PanelService").GetComponent<PanelService>();
        mPanelServiceComplete = transform.Find("PanelServiceComplete").GetComponent<PanelServiceComplete>();
        mPanelTaskComplete = transform.Find("PanelTaskComplete").GetComponent<PanelTaskComplete>();
        mPanelAchievementComplete = transform.Find("PanelAchievementComplete").GetComponent<PanelAchievementComplete>();
        mPanelOrderInfo = transform.Find("PanelOrderInfo").GetComponent<PanelOrderInfo>();
        mPanelMessage = transform.Find("PanelMessage").GetComponent<PanelMessage>();
        mPanelTutorial = transform.Find("PanelTutorial").GetComponent<PanelTutorial>();

        mPanelLevel = transform.Find("PanelLevel").GetComponent<PanelLevel>();
        mPanelVulcanization = transform.Find("PanelVulcanization").GetComponent<PanelVulcanization>();
        mPanelVulcanizationAir = transform.Find("PanelVulcanizationAir").GetComponent<PanelVulcanizationAir>();
        mPanelUnitRepair = transform.Find("PanelUnitRepair").GetComponent<PanelUnitRepair>();
        mPanelUnitWrench = transform.Find("PanelUnitWrench").GetComponent<PanelUnitWrench>();
        mPanelGameNew = transform.Find("PanelGameNew").GetComponent<PanelGameNew>();

        // Only the RectTransform of the arrow group is kept; the arrows themselves are found below
        // by their own paths.
        mArrows = transform.Find("TutorialArrows").GetComponent<RectTransform>();

        mArrowUp = transform.Find("TutorialArrows/ArrowUp").GetComponent<Image>();
        mArrowUp.gameObject.SetActive(false);

        mArrowDown = transform.Find("TutorialArrows/ArrowDown").GetComponent<Image>();
        mArrowDown.gameObject.SetActive(false);

        mArrowLeft = transform.Find("TutorialArrows/ArrowLeft").GetComponent<Image>();
        mArrowLeft.gameObject.SetActive(false);

        mArrowRight = transform.Find("TutorialArrows/ArrowRight").GetComponent<Image>();
        mArrowRight.gameObject.SetActive(false);

        // Kept as a plain Transform; no component is fetched for it.
        mScreenCenter = transform.Find("ScreenCenter");
    }

    /// <summary>
    /// Shows the blocker dimmed at 0.6 alpha, or hides it and clears its alpha. It relies on
    /// mRaycastBlock set in Awake.
    /// </summary>
    public static void BlockScreen(bool state)
    {
        mRaycastBlock.gameObject.SetActive(state);
        mRaycastBlock.alpha = state ? 0.6f : 0f;
    }

    /// <summary>
    /// Changes only the alpha and leaves the active state as it is, so a shown blocker becomes
    /// invisible while its object stays active.
    /// </summary>
    public static void BlockScreenAlphaHide()
    {
        mRaycastBlock.alpha = 0;
    }

    /// <summary>
    /// Opens the workshop on its coins page. If the workshop is already the selected main panel,
    /// only the child page changes.
    /// </summary>
    public static void ShowWorkshopCoins()
    {
        if (PanelMain.mSelected == mPanelWorkshop)
        {
            mPanelWorkshop.SelectChildPanel(mPanelWorkshop.mCoins);
        }
        else
        {
            // Any other selected main panel is hidden first; with nothing selected, the workshop
            // is simply shown.
            if (PanelMain.mSelected != null)
            {
                PanelMain.mSelected.Hide();
            }
            // The workshop is shown before its child page is selected.
            mPanelWorkshop.Show();
            mPanelWorkshop.SelectChildPanel(mPanelWorkshop.mCoins);
        }
    }

    /// <summary>
    /// Sets a button's interactable state and gives the button image and its icon the same color.
    /// </summary>
    public static void SetButton(Button button, Image icon, bool active)
    {
        button.interactable = active;
        // White when active; otherwise the shared disabled color from Content.
        Color color = active ? Color.white : Content.mColorDisabled;
        button.image.color = color;
        icon.color = color;
    }
}
