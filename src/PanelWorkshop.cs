/*
 * Root workshop screen that owns the workshop pages and opens on its menu. Awake looks up the
 * pages and fills the engine, chassis and wheel parts lists once; Start then hides the object.
 * Show refreshes the career-based pages, marks this as the selected main panel and selects the
 * menu child. It also hides the top bar buttons until Hide restores them.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelWorkshop : PanelMain
{
   // Awake

   [System.NonSerialized]
   public PanelMain mMain;
   [System.NonSerialized]
   public PanelWorkshopCoins mCoins;
   [System.NonSerialized]
   public PanelWorkshopLicenses mLicenses;
   [System.NonSerialized]
   public PanelWorkshopEquipment mEquipment;
   [System.NonSerialized]
   public PanelWorkshopOffice mOffice;
   [System.NonSerialized]
   public PanelWorkshopBuilding mBuilding;
   [System.NonSerialized]
   public PanelWorkshopWarehouse mWarehouse;

   public override void Awake()
   {
      base.Awake();

      // Kept active through setup and hidden only in Start, so the screen begins hidden.
      gameObject.SetActive(true);

      // Panels

      mMain = transform.Find("PanelWorkshopMain").GetComponent<PanelMain>();
      mCoins = transform.Find("PanelWorkshopCoins").GetComponent<PanelWorkshopCoins>();
      mLicenses = transform.Find("PanelWorkshopLicenses").GetComponent<PanelWorkshopLicenses>();
      mEquipment = transform.Find("PanelWorkshopEquipment").GetComponent<PanelWorkshopEquipment>();
      mOffice = transform.Find("PanelWorkshopOffice").GetComponent<PanelWorkshopOffice>();
      mBuilding = transform.Find("PanelWorkshopBuilding").GetComponent<PanelWorkshopBuilding>();
      // The parts panels below are siblings of these pages, which is why PanelWorkshopWarehouse
      // finds them through its parent; Set(group) appends items, so they are filled only here.
      mWarehouse = transform.Find("PanelWorkshopWarehouse").GetComponent<PanelWorkshopWarehouse>();

      // Parts

      transform.Find("PanelWorkshopWarehousePartsEngine").GetComponent<PanelWorkshopWarehouseParts>().Set(EPartGroup.Engine);
      transform.Find("PanelWorkshopWarehousePartsChassis").GetComponent<PanelWorkshopWarehouseParts>().Set(EPartGroup.Chassis);
      transform.Find("PanelWorkshopWarehousePartsWheel").GetComponent<PanelWorkshopWarehouseParts>().Set(EPartGroup.Wheel);
   }

   public override void Start()
   {
      base.Start();

      gameObject.SetActive(false);
   }

   public override void Show()
   {
      // Show

      base.Show();

      // Refreshes licenses, equipment, office and building from career data; the coins and
      // warehouse pages are not refreshed here.
      Set();

      PanelMain.mSelected = this;

      // Select

      mMain.gameObject.SetActive(true);
      // The menu child is activated first so it can be selected as the opening page.
      SelectChildPanelNoHome(mMain);

      // Panel top

      Interface.mPanelTop.SetButtons(false);

      // Tutorial

      if (Tutorial.mActive)
      {
         Tutorial.SetNext("Workshop");
      }
   }

   public override void Hide()
   {
      base.Hide();

      // Undoes the SetButtons(false) done in Show.
      Interface.mPanelTop.SetButtons(true);
   }

   public override void Set()
   {
      mLicenses.Set();
      mEquipment.Set();
      mOffice.Set();
      mBuilding.Set();
   }
}
