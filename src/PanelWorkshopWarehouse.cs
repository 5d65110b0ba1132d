/*
 * Warehouse page with one button per part group, each opening the matching parts list. The three
 * lists are siblings of this page under the workshop, and Set refreshes all of them. The wheel
 * button also advances a running tutorial.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelWorkshopWarehouse : PanelMain
{
   // Awake

   [System.NonSerialized]
   public Button mEngine;
   [System.NonSerialized]
   public Button mChassis;
   [System.NonSerialized]
   public Button mWheel;

   [System.NonSerialized]
   public PanelWorkshopWarehouseParts mEngineParts;
   [System.NonSerialized]
   public PanelWorkshopWarehouseParts mChassisParts;
   [System.NonSerialized]
   public PanelWorkshopWarehouseParts mWheelParts;

   public override void Awake()
   {
      base.Awake();

      gameObject.SetActive(true);

      // Get buttons

      mEngine = transform.Find("Engine").GetComponent<Button>();
      mChassis = transform.Find("Chassis").GetComponent<Button>();
      mWheel = transform.Find("Wheel").GetComponent<Button>();

      // Get panels

      mEngineParts = transform.parent.Find("PanelWorkshopWarehousePartsEngine").GetComponent<PanelWorkshopWarehouseParts>();
      mChassisParts = transform.parent.Find("PanelWorkshopWarehousePartsChassis").GetComponent<PanelWorkshopWarehouseParts>();
      mWheelParts = transform.parent.Find("PanelWorkshopWarehousePartsWheel").GetComponent<PanelWorkshopWarehouseParts>();
   }

   public override void Start()
   {
      base.Start();

      gameObject.SetActive(false);
   }

   public override void Set()
   {
      // Refreshes every item in all three lists, whichever one is open.
      mEngineParts.Set();
      mChassisParts.Set();
      mWheelParts.Set();
   }

   // Events

   public void OnEngine()
   {
      SelectChildPanel(mEngineParts);

      // Audio

      Audio.Play(SoundType.Tap);
   }

   public void OnChassis()
   {
      SelectChildPanel(mChassisParts);

      // Audio

      Audio.Play(SoundType.Tap);
   }

   public void OnWheel()
   {
      SelectChildPanel(mWheelParts);

      // Audio

      Audio.Play(SoundType.Tap);

      // Tutorial

      if (Tutorial.mActive)
      {
         // Only while a tutorial runs; the step name must match one that Tutorial knows.
         Tutorial.SetNext("PartsWheel");
      }
   }

   public override void Back()
   {
      // Returns to the workshop menu, while each parts list's Back returns to this page.
      SelectChildPanelNoHome(Interface.mPanelWorkshop.mMain);
   }
}
