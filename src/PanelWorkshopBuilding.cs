/*
 * Workshop page listing four building upgrades, each a CareerItem bound to one career entry. Like
 * the other workshop pages, it is active during Awake and hidden in Start. Set rebinds it whenever
 * the workshop is shown, and Back returns to the workshop menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelWorkshopBuilding : PanelMain
{
   // Awake

   CareerItem mBuilding1;
   CareerItem mBuilding2;
   CareerItem mBuilding3;
   CareerItem mBuilding4;

   public override void Awake()
   {
      base.Awake();

      gameObject.SetActive(true);

      mBuilding1 = transform.Find("Building1").GetComponent<CareerItem>();
      mBuilding2 = transform.Find("Building2").GetComponent<CareerItem>();
      mBuilding3 = transform.Find("Building3").GetComponent<CareerItem>();
      mBuilding4 = transform.Find("Building4").GetComponent<CareerItem>();
   }

   public override void Start()
   {
      base.Start();

      gameObject.SetActive(false);
   }

   public override void Set()
   {
      // Each item is rebound to its career entry on every call, so changes to career state show
      // the next time Set runs.
      mBuilding1.Set(Career.Get(ECareer.Building1));
      mBuilding2.Set(Career.Get(ECareer.Building2));
      mBuilding3.Set(Career.Get(ECareer.Building3));
      mBuilding4.Set(Career.Get(ECareer.Building4));
   }

   public override void Back()
   {
      SelectChildPanelNoHome(Interface.mPanelWorkshop.mMain);
   }
}
