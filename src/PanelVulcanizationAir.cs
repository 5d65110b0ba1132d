/*
 * Air-pump mini-game: holding Plus swings the gauge arrow one way, holding Minus the other, and
 * releasing either button checks whether the arrow stopped inside the target window. Update moves
 * the angle each frame from the two held flags, and Show resets the gauge. A hit hides the panel
 * and reports to Player.mVulcanization.AirDone.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class PanelVulcanizationAir : MonoBehaviour
{
   // Awake

   [System.NonSerialized]
   public Image mButtonPlus;
   Animator mAnimator;
   RectTransform mRect;
   Image mArrow;
   /// <summary>
   /// Resting angle and upper limit in degrees; ChangeAngle clamps the lower end at -135.
   /// </summary>
   float mAngleBase = 135.0f;
   float mAngle;
   bool mPlus;
   bool mMinus;

   void Awake()
   {
      mAnimator = GetComponent<Animator>();
      mRect = gameObject.GetComponent<RectTransform>();

      // Transform

      mButtonPlus = transform.Find("Plus").GetComponent<Image>();
      mArrow = transform.Find("Bar/Arrow").GetComponent<Image>();

      // Final position

      mArrow.transform.localRotation = Quaternion.Euler(0, 0, mAngleBase);
      mRect.anchoredPosition = Vector2.zero;

      gameObject.SetActive(false);
   }

   void Update()
   {
      if (mPlus)
      {
         // Plus lowers the angle at 50 degrees per second and Minus raises it at 100; if both are
         // held, Plus wins.
         ChangeAngle(Time.deltaTime * -50);
      }
      else if (mMinus)
      {
         ChangeAngle(Time.deltaTime * 100);
      }

      // Angle

      mArrow.transform.localRotation = Quaternion.Euler(0, 0, mAngle);
   }

   // Show

   public void Show()
   {
      gameObject.SetActive(true);
      mAnimator.Play("Show");

      mAngle = mAngleBase;

      mPlus = false;
      mMinus = false;
   }

   public void Showed()
   {
   }

   // Hide

   public void Hide()
   {
      mAnimator.Play("Hide");
   }

   public void HideSilent()
   {
      // Enters Hide at the end of its clip, so the panel reaches the hidden pose without playing
      // the clip through.
      mAnimator.CrossFade("Hide", 1, 0, 1);
   }

   public void Hided()
   {
      // Hide only starts the clip; the object stays active until this is called.
      gameObject.SetActive(false);
   }

   // Angle

   void ChangeAngle(float angle)
   {
      mAngle += angle;
      mAngle = Mathf.Clamp(mAngle, -135, mAngleBase);

      // Runs on every frame a button is held, so the air sound is requested each of those frames.
      Audio.Play(SoundType.Vulcanization_Air);
   }

   void CheckAngle()
   {
      // The angle must be strictly between -45 and -25: from 135, holding Plus for 3.5 s gives 135
      // - 175 = -40 and passes, while 3.2 s gives exactly -25 and fails.
      if (mAngle < -25 && mAngle > -45)
      {
         Hide();

         Player.mVulcanization.AirDone();
      }
   }

   // Events

   public void onDownPlus()
   {
      mPlus = true;

      Audio.Play(SoundType.Tap);
   }

   public void onUpPlus()
   {
      mPlus = false;

      CheckAngle();
   }

   public void onDownMinus()
   {
      mMinus = true;

      Audio.Play(SoundType.Tap);
   }

   public void onUpMinus()
   {
      mMinus = false;

      CheckAngle();
   }
}
