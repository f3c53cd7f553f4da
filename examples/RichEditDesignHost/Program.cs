// Does a forms designer's part for the design-time library 001 (DevExpress.XtraRichEdit.Design):
// a design surface holds a form with a RichEditControl and a bar manager, a ribbon, an old command
// bar component or no bar container. The program asks the control's designer for its smart tag
// (RichEditActionList), lists the actions, runs each one twice and prints the bars or ribbon page
// groups each run adds, with their items: Caption<Type>, "new" or "reused" (already in the
// designer's container), "wired" when the controller binds it to the RichEditControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.UI;

namespace RichEditDesignHost
{
    internal static class Program
    {
        /// <summary>
        /// Set again by each Run and read by every helper, so the helpers only work during a Run,
        /// on the surface that Run created.
        /// </summary>
        private static IDesignerHost host;
        private static RichEditControl richEdit;
        /// <summary>
        /// Holds the bars or ribbon page groups already printed in the current Run. ShowGroups
        /// prints only the ones it adds here, so each action run shows just what it created.
        /// </summary>
        private static readonly HashSet<object> shownGroups = new HashSet<object>();
        /// <summary>
        /// A snapshot of the designer's container, taken by RunAction just before each action;
        /// Links marks an item "reused" when it is found in this set.
        /// </summary>
        private static readonly HashSet<object> componentsBefore = new HashSet<object>();

        [STAThread]
        private static void Main()
        {
            // UTF-8 without a byte-order mark, so accented captions print as written and the
            // output does not start with BOM bytes.
            Console.OutputEncoding = new System.Text.UTF8Encoding(false);
            // Each Run builds and disposes its own design surface, so the five cases do not share
            // any components.
            Run("a bar manager", typeof(BarManager), null);
            Run("a ribbon", typeof(RibbonControl), null);
            Run("a bar manager and an old command bar component", typeof(BarManager), typeof(RichEditCommandBarComponent));
            Run("a ribbon and an old ribbon command bar component", typeof(RibbonControl), typeof(RichEditRibbonCommandBarComponent));
            Run("no bar container", null, null);
        }

        private static void Run(string title, Type containerType, Type oldComponentType)
        {
            Console.WriteLine("=== Form with a RichEditControl and " + title);
            DesignSurface surface = new DesignSurface();
            surface.BeginLoad(typeof(Form));
            host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            shownGroups.Clear();
            richEdit = (RichEditControl)host.CreateComponent(typeof(RichEditControl));
            ((Form)host.RootComponent).Controls.Add(richEdit);
            // In the "no bar container" case the container is null, and ShowGroups then prints
            // nothing for it.
            Component container = containerType == null ? null : (Component)host.CreateComponent(containerType);
            if (oldComponentType != null)
            {
                CommandBasedBarComponentBase old = (CommandBasedBarComponentBase)host.CreateComponent(oldComponentType);
                old.RichEditControl = richEdit;
                if (old is RichEditCommandBarComponent)
                    ((RichEditCommandBarComponent)old).BarManager = (BarManager)container;
                else
                    ((RichEditRibbonCommandBarComponent)old).Ribbon = (RibbonControl)container;
                Console.WriteLine("  the old component made:");
                // Printing here records the old component's bars or groups in shownGroups, so the
                // action runs below do not print them again.
                ShowGroups(container);
            }
            // Takes the first action list of the RichEditControl's designer as the smart tag.
            DesignerActionList smartTag = ((ComponentDesigner)host.GetDesigner(richEdit)).ActionLists[0];
            List<DesignerActionMethodItem> actions = Actions(smartTag);
            Console.WriteLine("  smart tag offers " + actions.Count + " action(s)");
            foreach (DesignerActionMethodItem action in actions)
            {
                RunAction(smartTag, action, container, 1);
                // Every action except ConvertObsoleteBars runs a second time, so the output shows
                // what a repeated run adds; ConvertObsoleteBars runs once.
                if (action.MemberName != "ConvertObsoleteBars")
                    RunAction(smartTag, action, container, 2);
            }
            // After a conversion the smart tag is read again, and now[1], the second action it
            // offers, is run once. With fewer than two actions offered, the index throws
            // ArgumentOutOfRangeException.
            if (actions.Count > 0 && actions[0].MemberName == "ConvertObsoleteBars")
            {
                Console.WriteLine("  old components left in the designer's container: " + Count<CommandBasedBarComponentBase>());
                List<DesignerActionMethodItem> now = Actions(smartTag);
                Console.WriteLine("  smart tag now offers: " + string.Join(",", now.ConvertAll(a => a.DisplayName.Trim()).ToArray()));
                RunAction(smartTag, now[1], container, 1);
            }
            // The editing check runs only when some controller is bound to this run's
            // RichEditControl.
            if (Controller() != null)
            {
                // The items run their commands on the editor: Select All, Cut, then Paste twice.
                richEdit.Text = "Bonjour";
                Console.Write("  \"Bonjour\", clicked Select All, Cut: \"");
                Click<SelectAllItem>();
                Click<CutItem>();
                Console.Write(richEdit.Text + "\", Paste twice: \"");
                Click<PasteItem>();
                Click<PasteItem>();
                Console.WriteLine(richEdit.Text.TrimEnd() + "\"");
            }
            surface.Dispose();
        }

        private static void RunAction(DesignerActionList smartTag, DesignerActionMethodItem action, Component container, int run)
        {
            // The container is snapshotted before the action, so Links can tell items that already
            // existed from items the action added.
            componentsBefore.Clear();
            foreach (IComponent component in host.Container.Components)
                componentsBefore.Add(component);
            Console.WriteLine("  [" + action.DisplayName.Trim() + "] run " + run);
            // Mono's DesignerActionMethodItem.Invoke is not implemented: call the member as it would.
            smartTag.GetType().GetMethod(action.MemberName).Invoke(smartTag, null);
            ShowGroups(container);
            // Controller() must return a controller by this point; with none, reading BarItems
            // throws NullReferenceException.
            Console.WriteLine("    designer's container: " + componentsBefore.Count + " -> " + host.Container.Components.Count
                + " components; controller holds " + Controller().BarItems.Count + " items");
        }

        private static void Click<T>()
        {
            // Clicks the first item of type T held by the controller. With no such item, Find
            // returns null and PerformClick throws.
            Controller().BarItems.Find(i => i is T).PerformClick();
        }

        private static List<DesignerActionMethodItem> Actions(DesignerActionList smartTag)
        {
            List<DesignerActionMethodItem> actions = new List<DesignerActionMethodItem>();
            // Every sorted item is cast to DesignerActionMethodItem, so a header or property item
            // would throw InvalidCastException here.
            foreach (DesignerActionItem item in smartTag.GetSortedActionItems())
                actions.Add((DesignerActionMethodItem)item);
            return actions;
        }

        private static int Count<T>()
        {
            int count = 0;
            foreach (IComponent component in host.Container.Components)
                count += component is T ? 1 : 0;
            return count;
        }

        /// <summary>
        /// Returns the first RichEditBarController bound to this run's richEdit; controllers bound
        /// to any other control are skipped.
        /// </summary>
        private static RichEditBarController Controller()
        {
            foreach (IComponent component in host.Container.Components)
            {
                RichEditBarController controller = component as RichEditBarController;
                if (controller != null && controller.RichEditControl == richEdit)
                    return controller;
            }
            return null;
        }

        /// <summary>Prints the bars of a bar manager, or the page groups of a ribbon, not shown before.</summary>
        private static void ShowGroups(Component container)
        {
            if (container is BarManager)
            {
                foreach (Bar bar in ((BarManager)container).Bars)
                {
                    // HashSet.Add returns false for a bar that is already in the set, so only bars
                    // not printed before are written.
                    if (shownGroups.Add(bar))
                        Console.WriteLine("    bar \"" + bar.Text + "\" (row " + bar.DockRow + ")" + Links(bar.ItemLinks));
                }
            }
            else if (container is RibbonControl)
            {
                foreach (RibbonPage page in ((RibbonControl)container).Pages)
                {
                    foreach (RibbonPageGroup group in page.Groups)
                    {
                        if (shownGroups.Add(group))
                            Console.WriteLine("    page \"" + page.Text + "\" group \"" + group.Text + "\"" + Links(group.ItemLinks));
                    }
                }
            }
        }

        private static string Links(BarItemLinkCollection links)
        {
            List<string> texts = new List<string>();
            foreach (BarItemLink link in links)
            {
                BarItem item = link.Item;
                RichEditCommandBarItem command = item as RichEditCommandBarItem;
                BarSubItem menu = item as BarSubItem;
                // A null Site means the item was never added to a designer container. An item with
                // a Site is "reused" if it was in the snapshot and "new" otherwise.
                string state = item.Site == null ? " not-in-container" : componentsBefore.Contains(item) ? " reused" : " new";
                if (command != null && command.RichEditControl == richEdit)
                    state += " wired";
                // The links of a BarSubItem are listed recursively in brackets, for example
                // "Edit<BarSubItem> new [: Cut<CutItem> new wired]".
                texts.Add(item.Caption + "<" + item.GetType().Name + ">" + state + (menu != null ? " [" + Links(menu.ItemLinks) + "]" : ""));
            }
            // The ": " prefix is always returned, so a bar or group with no links prints with a
            // trailing ": ".
            return ": " + string.Join(", ", texts.ToArray());
        }
    }
}
