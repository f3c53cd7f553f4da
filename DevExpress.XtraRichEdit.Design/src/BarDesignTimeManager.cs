/*
 * Adds one toolbar or ribbon group of rich-edit command items to a form at design time.
 * CreateInstance picks the BarManager or RibbonControl variant, and CreateBar runs the steps in
 * order: the subclass creates the group, the creator supplies fresh items, and each fresh item is
 * swapped for an item of the same type already held by both the container and the controller. Only
 * items the container lacks are registered, sub-items included, with the controller and the
 * designer container. The list then fills the group, and the controller gets a BeginInit/EndInit
 * cycle. The host is stored only by CreateBar, so Container and AddBarItemsCore need CreateBar to
 * run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraRichEdit.UI;
namespace DevExpress.XtraRichEdit.Design {
	/// <summary>
	/// Base class holding the creator, container and controller for one bar-creation pass;
	/// subclasses decide what a group is and how items enter it.
	/// </summary>
	public abstract class BarDesignTimeManagerBase {
		RichEditBarCreator barCreator;
		Component barContainer;
		RichEditBarController barController;
		IDesignerHost host;
		/// <summary>
		/// Only BarManager and RibbonControl containers are handled; any other component yields
		/// null.
		/// </summary>
		public static BarDesignTimeManagerBase CreateInstance(RichEditBarCreator creator, Component container, RichEditBarController barController) {
			if(container is BarManager)
				return new BarDesignTimeManager(creator, container, barController);
			if(container is DevExpress.XtraBars.Ribbon.RibbonControl)
				return new RibbonDesignTimeManager(creator, container, barController);
			return null;
		}
		public BarDesignTimeManagerBase(RichEditBarCreator creator, Component container, RichEditBarController barController) {
			this.barCreator = creator;
			this.barContainer = container;
			this.barController = barController;
		}
		public RichEditBarCreator BarCreator { get { return barCreator; } }
		public Component BarContainer { get { return barContainer; } }
		public RichEditBarController BarController { get { return barController; } }
		protected IContainer Container { get { return host.Container; } }
		/// <summary>
		/// Returns false when the subclass cannot create a group, leaving everything unchanged
		/// except the stored host. Items must be merged before AddBarItemsCore so that reused
		/// items, already in the container, are skipped there.
		/// </summary>
		public bool CreateBar(IDesignerHost host) {
			this.host = host;
			Component barItemGroup = CreateBarItemGroup(BarCreator);
			if(barItemGroup == null)
				return false;
			InitializeBarItemGroup(barItemGroup, BarController);
			List<BarItem> newItems = GetNewGroupBarItems(BarCreator);
			List<BarItem> containerBarItems = GetBarContainerBarItems();
			// An item counts as existing only if it sits in both the container and the
			// controller's list.
			List<BarItem> intersectedItems = GetIntersectedItems(containerBarItems, BarController.BarItems);
			List<BarItem> items = MergeExistingAndNewBarItems(intersectedItems, newItems);
			AddBarItemsCore(items, containerBarItems);
			AddItemsToBarItemGroup(barItemGroup, items);
			UpdateController(BarController);
			return true;
		}
		protected abstract List<BarItem> GetBarContainerBarItems();
		/// <summary>
		/// Recurses into IBarSubItem children, but only for a parent not yet in the container.
		/// Sub-items are linked into a BarSubItem only after they have been registered themselves.
		/// </summary>
		protected internal virtual void AddBarItemsCore(List<BarItem> items, List<BarItem> containerBarItems) {
			foreach(BarItem item in items) {
				if(!containerBarItems.Contains(item)) {
					BarController.BarItems.Add(item);
					host.Container.Add(item);
					IBarSubItem subItemContainer = item as IBarSubItem;
					if(subItemContainer != null) {
						List<BarItem> subItems = subItemContainer.GetSubItems();
						AddBarItemsCore(subItems, containerBarItems);
						BarSubItem bsi = item as BarSubItem;
						if(bsi != null) {
							foreach(BarItem subItem in subItems) {
								bsi.ItemLinks.Add(subItem);
							}
						}
					}
				}
			}
		}
		protected virtual void InitializeBarItemGroup(Component barItemGroup, RichEditBarController BarController) { }
		protected abstract void AddItemsToBarItemGroup(Component barItemGroup, List<BarItem> items);
		protected abstract Component CreateBarItemGroup(RichEditBarCreator creator);
		List<BarItem> GetNewGroupBarItems(RichEditBarCreator creator) {
			List<BarItem> barItems = new List<BarItem>();
			creator.PopulateItems(barItems);
			return barItems;
		}
		/// <summary>
		/// Keeps the container's order; the lookup is by reference equality through IndexOf.
		/// </summary>
		List<BarItem> GetIntersectedItems(List<BarItem> barManagerItems, List<BarItem> controllerItems) {
			List<BarItem> result = new List<BarItem>();
			int count1 = barManagerItems.Count;
			for(int i = 0; i < count1; i++) {
				BarItem item1 = barManagerItems[i];
				int comparableItemIndex = controllerItems.IndexOf(item1);
				if(comparableItemIndex != -1) {
					result.Add(item1);
				}
			}
			return result;
		}
		List<BarItem> GetIntersectedItems(BarItems barManagerItems, List<BarItem> controllerItems) {
			List<BarItem> result = new List<BarItem>();
			int count1 = barManagerItems.Count;
			for(int i = 0; i < count1; i++) {
				BarItem item1 = barManagerItems[i];
				int comparableItemIndex = controllerItems.IndexOf(item1);
				if(comparableItemIndex != -1) {
					result.Add(item1);
				}
			}
			return result;
		}
		/// <summary>
		/// Output keeps the length and order of newItems. Example: new [A1, B1] with existing [B0]
		/// gives [A1, B0], so B1 is never registered.
		/// </summary>
		List<BarItem> MergeExistingAndNewBarItems(List<BarItem> existedItems, List<BarItem> newItems) {
			List<BarItem> items = new List<BarItem>();
			int count = newItems.Count;
			for(int i = 0; i < count; i++) {
				BarItem item = newItems[i];
				BarItem existedItem = FindItemByType(existedItems, item.GetType());
				if(existedItem != null)
					items.Add(existedItem);
				else
					items.Add(item);
			}
			return items;
		}
		/// <summary>
		/// Matches the exact runtime type, so subclasses do not match; returns the first hit, or
		/// null.
		/// </summary>
		BarItem FindItemByType(List<BarItem> barItems, Type type) {
			int count = barItems.Count;
			for(int i = 0; i < count; i++) {
				BarItem item = barItems[i];
				if(item.GetType() == type)
					return item;
			}
			return null;
		}
		/// <summary>
		/// The empty BeginInit/EndInit pair makes the controller run its end-of-initialization step
		/// after its item list has changed.
		/// </summary>
		void UpdateController(RichEditBarController barController) {
			ISupportInitialize bc = barController;
			if(bc == null)
				return;
			bc.BeginInit();
			bc.EndInit();
		}
	}
	public class BarDesignTimeManager : BarDesignTimeManagerBase {
		public BarDesignTimeManager(RichEditBarCreator creator, Component container, RichEditBarController barController) : base(creator, container, barController) { }
		public BarManager BarManager { get { return BarContainer as BarManager; } }
		/// <summary>
		/// The bar is docked at the top and added to Bars before ApplyDockRowCol is called on it.
		/// </summary>
		protected override Component CreateBarItemGroup(RichEditBarCreator creator) {
			Bar bar = creator.CreateBar();
			bar.DockStyle = BarDockStyle.Top;
			BarManager.Bars.Add(bar);
			bar.ApplyDockRowCol();
			return bar;
		}
		/// <summary>
		/// Only top-level items go on the bar itself; sub-items are added to the manager's Items.
		/// </summary>
		protected override void AddItemsToBarItemGroup(System.ComponentModel.Component barItemGroup, List<BarItem> items) {
			Bar bar = barItemGroup as Bar;
			foreach(BarItem item in items) {
				bar.AddItem(item);
				IBarSubItem subItemContainer = item as IBarSubItem;
				if(subItemContainer != null) {
					List<BarItem> subItems = subItemContainer.GetSubItems();
					BarManager.Items.AddRange(subItems.ToArray());
				}
			}
		}
		/// <summary>
		/// Copies the manager's item collection into a List for the base class's Contains checks.
		/// </summary>
		protected override List<BarItem> GetBarContainerBarItems() {
			List<BarItem> items = new List<BarItem>();
			BarItems barItems = BarManager.Items;
			int count = barItems.Count;
			for(int i = 0; i < count; i++)
				items.Add(barItems[i]);
			return items;
		}
	}
}
