/*
 * Workshop page for six licence tiers, each a CareerItem refreshed from its ECareer entry. It
 * follows the shared page pattern: looked up while active in Awake, hidden in Start, rebound when
 * the workshop is shown, with Back returning to the workshop menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelWorkshopLicenses : PanelMain
{
   // Awake

   CareerItem mLicence1;
   CareerItem mLicence2;
   CareerItem mLicence3;
   CareerItem mLicence4;
   CareerItem mLicence5;
   CareerItem mLicence6;

   public override void Awake()
   {
      // Base

      base.Awake();

      gameObject.SetActive(true);

      // Licences

      mLicence1 = transform.Find("Licence1").GetComponent<CareerItem>();
      mLicence2 = transform.Find("Licence2").GetComponent<CareerItem>();
      mLicence3 = transform.Find("Licence3").GetComponent<CareerItem>();
      mLicence4 = transform.Find("Licence4").GetComponent<CareerItem>();
      mLicence5 = transform.Find("Licence5").GetComponent<CareerItem>();
      mLicence6 = transform.Find("Licence6").GetComponent<CareerItem>();
   }

   public override void Start()
   {
      // Base

      base.Start();

      gameObject.SetActive(false);
   }

   public override void Set()
   {
      // Items are rebound on each call rather than cached, so a changed career entry appears the
      // next time Set runs.
      mLicence1.Set(Career.Get(ECareer.Licence1));
      mLicence2.Set(Career.Get(ECareer.Licence2));
      mLicence3.Set(Career.Get(ECareer.Licence3));
      mLicence4.Set(Career.Get(ECareer.Licence4));
      mLicence5.Set(Career.Get(ECareer.Licence5));
      mLicence6.Set(Career.Get(ECareer.Licence6));
   }

   public override void Back()
   {
      SelectChildPanelNoHome(Interface.mPanelWorkshop.mMain);
   }
}
