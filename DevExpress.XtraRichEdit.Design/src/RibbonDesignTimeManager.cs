using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit.UI;
namespace DevExpress.XtraRichEdit.Design {
	/// <summary>
	/// The ribbon twin of BarDesignTimeManager: each creator gives one page group, put on the ribbon
	/// page the creator names. The page is made when the ribbon has none of that name.
	/// </summary>
	public class RibbonDesignTimeManager : BarDesignTimeManagerBase {
		public RibbonDesignTimeManager(RichEditBarCreator creator, Component container, RichEditBarController barController) : base(creator, container, barController) { }
		public RibbonControl Ribbon { get { return BarContainer as RibbonControl; } }
		/// <summary>
		/// A new page and the group join the designer's container, so the form keeps them.
		/// </summary>
		protected override Component CreateBarItemGroup(RichEditBarCreator creator) {
			RibbonPage page = FindPage(creator.PageText);
			if(page == null) {
				page = creator.CreateRibbonPage();
				Ribbon.Pages.Add(page);
				Container.Add(page);
			}
			RibbonPageGroup group = creator.CreateRibbonPageGroup();
			page.Groups.Add(group);
			Container.Add(group);
			return group;
		}
		RibbonPage FindPage(string text) {
			foreach(RibbonPage page in Ribbon.Pages) {
				if(page.Text == text)
					return page;
			}
			return null;
		}
		protected override void AddItemsToBarItemGroup(Component barItemGroup, List<BarItem> items) {
			RibbonPageGroup group = barItemGroup as RibbonPageGroup;
			foreach(BarItem item in items) {
				group.ItemLinks.Add(item);
				IBarSubItem subItemContainer = item as IBarSubItem;
				if(subItemContainer != null) {
					// Sub-items belong to the ribbon as well, not only to their parent item.
					List<BarItem> subItems = subItemContainer.GetSubItems();
					Ribbon.Items.AddRange(subItems.ToArray());
				}
			}
		}
		/// <summary>
		/// Returns a copy, so later additions to the ribbon do not change the list used for the
		/// "already present" checks.
		/// </summary>
		protected override List<BarItem> GetBarContainerBarItems() {
			List<BarItem> items = new List<BarItem>();
			RibbonBarItems barItems = Ribbon.Items;
			int count = barItems.Count;
			for(int i = 0; i < count; i++)
				items.Add(barItems[i]);
			return items;
		}
	}
}
