/*
 * Supplies the smart-tag actions for the rich edit control's designer. No action is shown when the
 * form has no BarManager or RibbonControl, and only a conversion action is shown while older
 * command-bar components remain. Otherwise each Create action builds a set of bar creators and
 * passes them to AddNewBars. AddNewBars picks a container, asking the user when there are several,
 * and makes sure a controller is bound to the designed control. It runs every creator through
 * BarDesignTimeManagerBase inside one designer transaction, then refreshes the smart panel.
 * ConvertObsoleteBars moves the items of the older components into the controller and then removes
 * those components.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using DevExpress.Utils.Design;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraRichEdit.Design.Forms;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.UI;
namespace DevExpress.XtraRichEdit.Design {
	public class RichEditActionList : DesignerActionList {
		#region Fields
		XtraRichEditDesigner designer;
		#endregion
		public RichEditActionList(XtraRichEditDesigner designer) : base(((ComponentDesigner)designer).Component) {
			this.designer = designer;
		}
		#region Properties
		public XtraRichEditDesigner Designer { get { return designer; } }
		#endregion
		/// <summary>
		/// Actions are bound by method name, so each string must match a public method of this
		/// class.
		/// </summary>
		public override DesignerActionItemCollection GetSortedActionItems() {
			DesignerActionItemCollection items = new DesignerActionItemCollection();
			if(!IsExistBarContainer())
				return items;
			// When conversion is needed it is the only action offered, hiding all Create actions.
			if(IsNeedConvertObsoleteBars()) {
				items.Add(new DesignerActionMethodItem(this, "ConvertObsoleteBars", "Convert obsolete bars", "Convert"));
				return items;
			}
			items.Add(new DesignerActionMethodItem(this, "CreateFileBar", " Create File Bar", "Toolbar"));
			items.Add(new DesignerActionMethodItem(this, "CreateHomeBar", " Create Home Bars", "Toolbar"));
			items.Add(new DesignerActionMethodItem(this, "CreateInsertBar", " Create Insert Bars", "Toolbar"));
			items.Add(new DesignerActionMethodItem(this, "CreatePageLayoutBar", " Create Page Layout Bars", "Toolbar"));
			items.Add(new DesignerActionMethodItem(this, "CreateMailMergeBar", " Create Mailings Bar", "Toolbar"));
			items.Add(new DesignerActionMethodItem(this, "CreateDocumentViewsBar", " Create View Bars", "Toolbar"));
			items.Add(new DesignerActionMethodItem(this, "CreateLayoutBar", " Create Layout Bars", "Toolbar"));
			return items;
		}
		bool IsNeedConvertObsoleteBars() {
			List<CommandBasedBarComponentBase> componets = GetBarCreatorComponents();
			return componets.Count > 0;
		}
		/// <summary>
		/// RefreshProperties.All asks the property grid to refresh every property after the action
		/// runs.
		/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		public void CreateFileBar() {
			RichEditBarCreator creator = new RichEditFileBarCreator();
			AddNewBar(creator, "File");
		}
		[RefreshProperties(RefreshProperties.All)]
		public void CreateHomeBar() {
			RichEditBarCreator clipboardBarCreator = new RichEditClipboardBarCreator();
			RichEditBarCreator fontBarCreator = new RichEditFontBarCreator();
			RichEditBarCreator paragraphBarCreator = new RichEditParagraphBarCreator();
			RichEditBarCreator stylesBarCreator = new RichEditStylesBarCreator();
			RichEditBarCreator editingBarCreator = new RichEditEditingBarCreator();
			// Array order is the order in which the bars are created and added to the container.
			RichEditBarCreator[] creators = new RichEditBarCreator[] { 
				clipboardBarCreator, fontBarCreator, paragraphBarCreator, stylesBarCreator, editingBarCreator 
			};
			AddNewBars(creators, "Home");
		}
		[RefreshProperties(RefreshProperties.All)]
		public void CreateInsertBar() {
			RichEditBarCreator pagesBarCreator = new RichEditPagesBarCreator();
			RichEditBarCreator illustrationsBarCreator = new RichEditIllustrationsBarCreator();
			RichEditBarCreator tablesBarCreator = new RichEditTablesBarCreator();
			RichEditBarCreator linksBarCreator = new RichEditLinksBarCreator();
			RichEditBarCreator headerFooterBarCreator = new RichEditHeaderFooterBarCreator();
			RichEditBarCreator headerFooterNavigationBarCreator = new RichEditHeaderFooterToolsDesignNavigationBarCreator();
			RichEditBarCreator headerFooterOptionsBarCreator = new RichEditHeaderFooterToolsDesignOptionsBarCreator();
			RichEditBarCreator headerFooterCloseBarCreator = new RichEditHeaderFooterToolsDesignCloseBarCreator();
			RichEditBarCreator symbolsBarCreator = new RichEditSymbolsBarCreator();
			// Tables precede illustrations here, which differs from the order the local variables
			// are declared.
			RichEditBarCreator[] creators = new RichEditBarCreator[] { 
				pagesBarCreator, tablesBarCreator, illustrationsBarCreator, linksBarCreator, headerFooterBarCreator,
				headerFooterNavigationBarCreator, headerFooterOptionsBarCreator, headerFooterCloseBarCreator, symbolsBarCreator
		};
			AddNewBars(creators, "Insert");
		}
		[RefreshProperties(RefreshProperties.All)]
		public void CreateLayoutBar() {
			RichEditBarCreator rowsAndColumnsBarCreator = new RichEditRowsAndColumnsBarCreator();
			RichEditBarCreator[] creators = new RichEditBarCreator[] { 
				rowsAndColumnsBarCreator
			};
			AddNewBars(creators, "Layout");
		}
		[RefreshProperties(RefreshProperties.All)]
		public void CreatePageLayoutBar() {
			RichEditBarCreator pageSetupBarCreator = new RichEditPageSetupBarCreator();
			RichEditBarCreator[] creators = new RichEditBarCreator[] { 
				pageSetupBarCreator
			};
			AddNewBars(creators, "Page Layout");
		}
		[RefreshProperties(RefreshProperties.All)]
		public void CreateMailMergeBar() {
			RichEditBarCreator creator = new RichEditMailMergeBarCreator();
			AddNewBar(creator, "Mail Merge");
		}
		[RefreshProperties(RefreshProperties.All)]
		public void CreateDocumentViewsBar() {
			RichEditBarCreator documenViewsBarCreator = new RichEditDocumentViewsBarCreator();
			RichEditBarCreator zoomBarCreator = new RichEditZoomBarCreator();
			RichEditBarCreator[] creators = new RichEditBarCreator[] { 
				documenViewsBarCreator, zoomBarCreator
		};
			AddNewBars(creators, "Document Views");
		}
		[RefreshProperties(RefreshProperties.All)]
		public void ConvertObsoleteBars() {
			Component barContainer = GetBarContainer();
			if(barContainer == null)
				return;
			string name = string.Format("Convert obsolete bars");
			using(DesignerTransaction trans = designer.DesignerHost.CreateTransaction(name)) {
				EnsureBarController();
				RichEditBarController barController = GetBarController();
				// The controller is bound to the designed control even when it already existed.
				barController.RichEditControl = (RichEditControl)((ControlDesigner)designer).Control;
				List<CommandBasedBarComponentBase> componets = GetBarCreatorComponents();
				ConvertObsoleteBarsCore(barController, componets);
				trans.Commit();
				EditorContextHelperEx.RefreshSmartPanel(Component);
			}
		}
		/// <summary>
		/// Items from all components are collected before any component is removed, so the
		/// controller holds them by the time each component is disposed. LeaveBarItems is set
		/// before removal and disposal.
		/// </summary>
		void ConvertObsoleteBarsCore(RichEditBarController barController, List<CommandBasedBarComponentBase> barCreatorComponents) {
			foreach(CommandBasedBarComponentBase creator in barCreatorComponents) {
				IRichEditBarItemContainer itemsContainer = creator as IRichEditBarItemContainer;
				if(itemsContainer != null) {
					List<BarItem> barItems = itemsContainer.GetBarItems();
					barController.BarItems.AddRange(barItems);
				}
			}
			foreach(CommandBasedBarComponentBase creator in barCreatorComponents) {
				creator.LeaveBarItems = true;
				Designer.DesignerHost.Container.Remove(creator);
				creator.Dispose();
			}
		}
		/// <summary>
		/// All bars for one action share a single transaction, so they form one undoable step named
		/// after the action.
		/// </summary>
		void AddNewBars(RichEditBarCreator[] creators, string barName) {
			Component barContainer = GetBarContainer();
			if(barContainer == null)
				return;
			barName = string.Format("Add {0} Bar", barName);
			using(DesignerTransaction trans = designer.DesignerHost.CreateTransaction(barName)) {
				EnsureBarController();
				RichEditBarController barController = GetBarController();
				int count = creators.Length;
				for(int i = 0; i < count; i++) {
					// A new manager is made per creator, each adding its own bar or group to the
					// same container and controller.
					BarDesignTimeManagerBase barDesignTimeManager = BarDesignTimeManagerBase.CreateInstance(creators[i], barContainer, barController);
					barDesignTimeManager.CreateBar(Designer.DesignerHost);
				}
				trans.Commit();
			}
			// The smart panel is refreshed after the transaction has been committed and disposed.
			EditorContextHelperEx.RefreshSmartPanel(Component);
		}
		void AddNewBar(RichEditBarCreator creator, string barName) {
			RichEditBarCreator[] creators = new RichEditBarCreator[] { 
				creator
			};
			AddNewBars(creators, barName);
		}
		/// <summary>
		/// Ribbon-based components are listed before bar-based ones; an empty result means nothing
		/// is left to convert.
		/// </summary>
		List<CommandBasedBarComponentBase> GetBarCreatorComponents() {
			List<CommandBasedBarComponentBase> componets = new List<CommandBasedBarComponentBase>();
			List<RichEditRibbonCommandBarComponent> ribbonComponentes = ComponentFinder.FindComponentsOfType<RichEditRibbonCommandBarComponent>(Designer.Component.Site);
			foreach(RichEditRibbonCommandBarComponent component in ribbonComponentes)
				componets.Add(component);
			List<RichEditCommandBarComponent> barComponents = ComponentFinder.FindComponentsOfType<RichEditCommandBarComponent>(Designer.Component.Site);
			foreach(RichEditCommandBarComponent component in barComponents)
				componets.Add(component);
			return componets;
		}
		/// <summary>
		/// Returns null when there is no container and the only one when there is one. When there
		/// are several, BarManagers are listed before ribbons and the user chooses in a dialog.
		/// </summary>
		Component GetBarContainer() {
			IComponent comp = ((ComponentDesigner)Designer).Component;
			if(comp == null)
				return null;
			List<BarManager> barManagers = ComponentFinder.FindComponentsOfType<BarManager>(comp.Site);
			List<DevExpress.XtraBars.Ribbon.RibbonControl> ribbons = ComponentFinder.FindComponentsOfType<DevExpress.XtraBars.Ribbon.RibbonControl>(comp.Site);
			List<Component> containers = new List<Component>();
			containers.AddRange(barManagers.ToArray());
			containers.AddRange(ribbons.ToArray());
			if(containers.Count < 1)
				return null;
			if(containers.Count == 1)
				return containers[0];
			using(SelectBarManagerForm form = new SelectBarManagerForm()) {
				form.BarContainerCollection.AddRange(containers);
				form.ShowDialog();
				return form.SelectedContainer;
			}
		}
		/// <summary>
		/// Same search as GetBarContainer but without the dialog, so building the action list never
		/// prompts the user.
		/// </summary>
		bool IsExistBarContainer() {
			IComponent component = ((ComponentDesigner)Designer).Component;
			if(component == null)
				return false;
			List<BarManager> barManagers = ComponentFinder.FindComponentsOfType<BarManager>(component.Site);
			List<DevExpress.XtraBars.Ribbon.RibbonControl> ribbons = ComponentFinder.FindComponentsOfType<DevExpress.XtraBars.Ribbon.RibbonControl>(component.Site);
			return barManagers.Count > 0 || ribbons.Count > 0;
		}
		/// <summary>
		/// Adds the extensions assembly reference on every call, even when a matching controller
		/// already exists. A new controller is bound to the designed control and placed in the host
		/// container.
		/// </summary>
		void EnsureBarController() {
			IDesignerHost host = Designer.DesignerHost;
			DevExpress.Utils.Design.ReferencesHelper.EnsureReferences(host, new string[] { "DevExpress.XtraRichEdit.v10.1.Extensions" });
			RichEditBarController barController = GetBarController();
			if(barController != null)
				return;
			barController = new RichEditBarController();
			barController.RichEditControl = ((ComponentDesigner)designer).Component as RichEditControl;
			Designer.DesignerHost.Container.Add(barController);
		}
		/// <summary>
		/// Returns the first controller on the site bound to the designed control, or null when
		/// none is.
		/// </summary>
		RichEditBarController GetBarController() {
			List<RichEditBarController> controllers = ComponentFinder.FindComponentsOfType<RichEditBarController>(((ComponentDesigner)Designer).Component.Site);
			return controllers.Find(IsControllerMatchToDesigningComponent);
		}
		/// <summary>
		/// A controller with no control assigned never matches.
		/// </summary>
		bool IsControllerMatchToDesigningComponent(RichEditBarController controller) {
			RichEditControl richEditController = controller.RichEditControl;
			if(richEditController == null)
				return false;
			return controller.RichEditControl.Equals(((ControlDesigner)Designer).Control);
		}
	}
}
