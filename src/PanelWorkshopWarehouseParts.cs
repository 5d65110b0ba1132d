/*
 * Scrollable list of parts for one group. Set(group) fills it by creating a PartItem from a prefab
 * for each part of the group. Set() refreshes every item. ShowSilent first updates the delivery
 * timers of items still in delivery, then refreshes all. Back returns to the warehouse page.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelWorkshopWarehouseParts : PanelMain
{
   /// <summary>
   /// Content of the scroll view, the parent of every created item.
   /// </summary>
   Transform mItemsContent;

   // List

   [System.NonSerialized]
   public List<PartItem> mItems = new List<PartItem>();

   public override void Awake()
   {
      base.Awake();

      // Get transform

      mItemsContent = transform.Find("Items/Viewport/Content");
   }

   public override void ShowSilent()
   {
      // Base

      base.ShowSilent();

      // Set time

      foreach (var item in mItems)
      {
         // Only parts with a nonzero delivery time have a timer to update; zero is skipped.
         if (item.mPart.mDeliveryTime != 0)
         {
            item.SetDeliveryTime();
         }
      }

      Set();
   }

   // Back

   public override void Back()
   {
      SelectChildPanel(Interface.mPanelWorkshop.mWarehouse);
   }

   // Parts

   public void Set(EPartGroup group)
   {
      // Each call appends, so calling it twice lists every part twice; a group outside the three
      // cases adds nothing.
      switch (group)
      {
         // Engine

         case EPartGroup.Engine:

            foreach (Part part in Part.mEngine)
            {
               AddPart(part);
            }

            break;

         // Chassis

         case EPartGroup.Chassis:

            foreach (Part part in Part.mChassis)
            {
               AddPart(part);
            }

            break;

         // Wheel

         case EPartGroup.Wheel:

            foreach (Part part in Part.mWheel)
            {
               AddPart(part);
            }

            break;
      }
   }

   public override void Set()
   {
      foreach (var item in mItems)
      {
         item.Set();
      }
   }

   void AddPart(Part part)
   {
      // Create item

      GameObject itemObject = Object.Instantiate<GameObject>(Content.mPrefabPartItem);

      PartItem item = itemObject.GetComponent<PartItem>();

      // Add to scroll

      itemObject.transform.SetParent(mItemsContent, false);
      // Parenting with worldPositionStays false keeps the prefab's local values, which these two
      // lines reset so each item starts at the content's origin at unit scale.
      itemObject.transform.localScale = Vector3.one; // Reset scale
      itemObject.transform.localPosition = Vector3.zero; // Reset pos

      // Set part

      item.Set(part);

      // Add to list

      mItems.Add(item);
   }
}
