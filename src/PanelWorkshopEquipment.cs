/*
 * Workshop page for the three toolbox and three vulcanization upgrades, each a CareerItem tied to
 * one career entry. It is kept active in Awake and hidden in Start. Set rebinds all six whenever
 * the workshop is shown, and Back returns to the workshop menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelWorkshopEquipment : PanelMain
{
   // Awake

   CareerItem mToolbox1;
   CareerItem mToolbox2;
   CareerItem mToolbox3;
   CareerItem mVulcanization1;
   CareerItem mVulcanization2;
   CareerItem mVulcanization3;

   public override void Awake()
   {
      // Base

      base.Awake();

      // Set active here and hidden again in Start, so the page begins hidden once setup ends.
      gameObject.SetActive(true);

      // Toolbox

      mToolbox1 = transform.Find("Toolbox1").GetComponent<CareerItem>();
      mToolbox2 = transform.Find("Toolbox2").GetComponent<CareerItem>();
      mToolbox3 = transform.Find("Toolbox3").GetComponent<CareerItem>();

      // Vulcanization

      mVulcanization1 = transform.Find("Vulcanization1").GetComponent<CareerItem>();
      mVulcanization2 = transform.Find("Vulcanization2").GetComponent<CareerItem>();
      mVulcanization3 = transform.Find("Vulcanization3").GetComponent<CareerItem>();
   }

   public override void Start()
   {
      // Base

      base.Start();

      gameObject.SetActive(false);
   }

   public override void Set()
   {
      // Toolbox

      mToolbox1.Set(Career.Get(ECareer.Toolbox1));
      mToolbox2.Set(Career.Get(ECareer.Toolbox2));
      mToolbox3.Set(Career.Get(ECareer.Toolbox3));

      // Vulcanization

      mVulcanization1.Set(Career.Get(ECareer.Vulcanization1));
      // Each tier maps one to one onto its ECareer value, so adding a tier needs a field, a lookup
      // in Awake and a line here.
      mVulcanization2.Set(Career.Get(ECareer.Vulcanization2));
      mVulcanization3.Set(Career.Get(ECareer.Vulcanization3));
   }

   public override void Back()
   {
      SelectChildPanelNoHome(Interface.mPanelWorkshop.mMain);
   }
}
