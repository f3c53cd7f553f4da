// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The design-time side of the editor: its designer, the dialog that picks a bar container, and
// the helpers the designer code calls on the forms designer's services.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace DevExpress.XtraRichEdit.Design
{
    /// <summary>
    /// The designer of RichEditControl. Its smart tag is RichEditActionList, which lives in the
    /// design assembly (DevExpress.XtraRichEdit.Design) and is found there by name.
    /// </summary>
    public class XtraRichEditDesigner : ControlDesigner
    {
        private const string ActionListTypeName = "DevExpress.XtraRichEdit.Design.RichEditActionList, DevExpress.XtraRichEdit.Design";

        public IDesignerHost DesignerHost
        {
            get { return (IDesignerHost)GetService(typeof(IDesignerHost)); }
        }

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                DesignerActionListCollection lists = new DesignerActionListCollection();
                Type type = Type.GetType(ActionListTypeName, false);
                if (type != null)
                    lists.Add((DesignerActionList)Activator.CreateInstance(type, this));
                return lists;
            }
        }
    }
}

namespace DevExpress.XtraRichEdit.Design.Forms
{
    /// <summary>Lets the user pick one of several bar managers or ribbons.</summary>
    public class SelectBarManagerForm : Form
    {
        private readonly List<Component> barContainerCollection = new List<Component>();
        private readonly ListBox list = new ListBox();

        public SelectBarManagerForm()
        {
            Text = "Select a bar container";
            Button ok = new Button();
            ok.Text = "OK";
            ok.Dock = DockStyle.Bottom;
            ok.DialogResult = DialogResult.OK;
            list.Dock = DockStyle.Fill;
            list.DoubleClick += delegate { DialogResult = DialogResult.OK; };
            Controls.Add(list);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public List<Component> BarContainerCollection { get { return barContainerCollection; } }

        /// <summary>The picked container, or null when the dialog was cancelled.</summary>
        public Component SelectedContainer
        {
            get { return DialogResult == DialogResult.OK ? list.SelectedItem as Component : null; }
        }

        protected override void OnLoad(EventArgs e)
        {
            list.Items.Clear();
            foreach (Component container in barContainerCollection)
                list.Items.Add(container);
            if (list.Items.Count > 0)
                list.SelectedIndex = 0;
            base.OnLoad(e);
        }
    }
}

namespace DevExpress.Utils.Design
{
    public static class ComponentFinder
    {
        /// <summary>The components of type T in the site's container (none without a site).</summary>
        public static List<T> FindComponentsOfType<T>(ISite site)
        {
            List<T> result = new List<T>();
            if (site == null || site.Container == null)
                return result;
            foreach (IComponent component in site.Container.Components)
            {
                if (component is T)
                    result.Add((T)component);
            }
            return result;
        }
    }

    public static class EditorContextHelperEx
    {
        /// <summary>Redraws the component's smart-tag panel, when the forms designer shows one.</summary>
        public static void RefreshSmartPanel(IComponent component)
        {
            if (component == null || component.Site == null)
                return;
            DesignerActionUIService service = component.Site.GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
            if (service != null)
                service.Refresh(component);
        }
    }

    public static class ReferencesHelper
    {
        /// <summary>Adds the named assemblies to the designed project's references, when the host can.</summary>
        public static void EnsureReferences(IDesignerHost host, string[] assemblyNames)
        {
            if (host == null)
                return;
            ITypeResolutionService service = host.GetService(typeof(ITypeResolutionService)) as ITypeResolutionService;
            if (service == null)
                return;
            foreach (string name in assemblyNames)
                service.ReferenceAssembly(new AssemblyName(name));
        }
    }
}
