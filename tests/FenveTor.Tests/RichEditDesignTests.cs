/*
 * Drives the rich-edit control's smart tag inside a real DesignSurface: a form root holding a
 * RichEditControl, an optional bar manager or ribbon, and optionally an older command-bar
 * component bound to that container. Surface builds this setup and then serves as the test's view
 * of it. It lists the smart tag's action method names, runs an action by reflection, finds the
 * controller bound to the editor, and flattens the bars or ribbon page groups into item lists. The
 * theories check that each create-bar action adds a fixed number of groups whose items are sited,
 * held by the controller and wired to the editor, and that a second run reuses those items. The
 * other tests cover converting the older component and when the design-time managers reuse an
 * item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Design;
using DevExpress.XtraRichEdit.UI;
using Xunit;

namespace FenveTor.Tests
{
    /// <summary>
    /// The design-time library 001 driven as a forms designer drives it: a design surface holding a
    /// form with a RichEditControl and a bar container, and the control's smart tag.
    /// </summary>
    public class RichEditDesignTests
    {
        /// <summary>
        /// Holds one design surface per test, so each test gets its own host and container; Dispose
        /// tears the surface down.
        /// </summary>
        sealed class Surface : IDisposable
        {
            readonly DesignSurface Design = new DesignSurface();
            public readonly IDesignerHost Host;
            public readonly RichEditControl Editor;
            public readonly Component BarContainer;
            public readonly DesignerActionList SmartTag;

            public Surface(Type ContainerType, Type OldComponentType = null)
            {
                // Loading with the Form type makes the root component a Form, which is why
                // RootComponent can be cast to Form below and the editor added to its controls.
                Design.BeginLoad(typeof(Form));
                Host = (IDesignerHost)Design.GetService(typeof(IDesignerHost));
                // CreateComponent sites the editor in the host's container, and that is what lets
                // Host.GetDesigner find its designer at the end of the constructor.
                Editor = (RichEditControl)Host.CreateComponent(typeof(RichEditControl));
                ((Form)Host.RootComponent).Controls.Add(Editor);
                // A null container type leaves BarContainer null, which is the case
                // NoBarContainer_OffersNoAction covers.
                if (ContainerType != null)
                    BarContainer = (Component)Host.CreateComponent(ContainerType);
                if (OldComponentType != null)
                {
                    // The older component is created only when its type is given, and it expects a
                    // container type as well, because it is bound to BarContainer just below.
                    IComponent Old = Host.CreateComponent(OldComponentType);
                    // The property is chosen by container kind: BarManager for a bar manager,
                    // Ribbon for anything else.
                    TypeDescriptor.GetProperties(Old)[BarContainer is BarManager ? "BarManager" : "Ribbon"].SetValue(Old, BarContainer);
                }
                // The first action list of the editor's designer is read only after every
                // component exists. The same list object serves the whole test, and its items are
                // read again on each Actions call.
                SmartTag = ((ComponentDesigner)Host.GetDesigner(Editor)).ActionLists[0];
            }

            /// <summary>
            /// A fresh snapshot of every sited component; take it again after an action to see what
            /// the action added or removed.
            /// </summary>
            public List<IComponent> Components { get { return Host.Container.Components.Cast<IComponent>().ToList(); } }

            public List<string> Actions()
            {
                // Every item is cast to DesignerActionMethodItem, so the list must hold only
                // method items. The member names returned are the method names that Run looks up.
                return SmartTag.GetSortedActionItems().Cast<DesignerActionMethodItem>().Select(a => a.MemberName).ToList();
            }

            /// <summary>What the designer's DesignerActionMethodItem.Invoke does (Mono lacks it).</summary>
            public void Run(string Action)
            {
                // GetMethod finds the public parameterless method by name on the list's runtime
                // type; an unknown name gives null and the Invoke call then throws.
                SmartTag.GetType().GetMethod(Action).Invoke(SmartTag, null);
            }

            public RichEditBarController Controller()
            {
                // Single throws unless exactly one controller in the container is bound to this
                // editor, so an action that created a second controller for it fails here.
                return Components.OfType<RichEditBarController>().Single(c => c.RichEditControl == Editor);
            }

            /// <summary>The bars of the bar manager, or the ribbon's page groups, with their items.</summary>
            public List<KeyValuePair<object, List<BarItem>>> Groups()
            {
                // For a bar manager each Bar is one group. Otherwise the container is cast to a
                // ribbon and every group of every page is one, in page order.
                BarManager Manager = BarContainer as BarManager;
                if (Manager != null)
                    return Manager.Bars.Select(b => new KeyValuePair<object, List<BarItem>>(b, b.ItemLinks.Select(l => l.Item).ToList())).ToList();
                // The keys are the bar or group objects themselves, and the reuse check in the
                // theory compares them by reference.
                return ((RibbonControl)BarContainer).Pages.SelectMany(p => p.Groups)
                    .Select(g => new KeyValuePair<object, List<BarItem>>(g, g.ItemLinks.Select(l => l.Item).ToList())).ToList();
            }

            public void Dispose()
            {
                Design.Dispose();
            }
        }

        /// <summary>
        /// The expected group count is the same for both container kinds: for example CreateHomeBar
        /// adds 5 bars or 5 ribbon groups, and CreateInsertBar adds 9.
        /// </summary>
        [Theory]
        [InlineData(typeof(BarManager), "CreateFileBar", 1)]
        [InlineData(typeof(BarManager), "CreateHomeBar", 5)]
        [InlineData(typeof(BarManager), "CreateInsertBar", 9)]
        [InlineData(typeof(BarManager), "CreatePageLayoutBar", 1)]
        [InlineData(typeof(BarManager), "CreateMailMergeBar", 1)]
        [InlineData(typeof(BarManager), "CreateDocumentViewsBar", 2)]
        [InlineData(typeof(BarManager), "CreateLayoutBar", 1)]
        [InlineData(typeof(RibbonControl), "CreateFileBar", 1)]
        [InlineData(typeof(RibbonControl), "CreateHomeBar", 5)]
        [InlineData(typeof(RibbonControl), "CreateInsertBar", 9)]
        [InlineData(typeof(RibbonControl), "CreatePageLayoutBar", 1)]
        [InlineData(typeof(RibbonControl), "CreateMailMergeBar", 1)]
        [InlineData(typeof(RibbonControl), "CreateDocumentViewsBar", 2)]
        [InlineData(typeof(RibbonControl), "CreateLayoutBar", 1)]
        public void Action_AddsItsGroupsOfWiredItems_AndRunAgainReusesThem(Type ContainerType, string Action, int GroupCount)
        {
            using (Surface S = new Surface(ContainerType))
            {
                Assert.Contains(Action, S.Actions());
                S.Run(Action);
                // Taken right after the first run, when the container holds only what this action
                // created, so its count is the action's group count.
                List<KeyValuePair<object, List<BarItem>>> First = S.Groups();
                Assert.Equal(GroupCount, First.Count);
                RichEditBarController Controller = S.Controller();
                List<BarItem> Items = First.SelectMany(g => g.Value).ToList();
                foreach (KeyValuePair<object, List<BarItem>> Group in First)
                    Assert.Equal(Group.Value.Count, Group.Value.Select(i => i.GetType()).Distinct().Count());
                Assert.All(Items, i => Assert.Contains(i, S.Components));
                Assert.All(Items, i => Assert.Contains(i, Controller.BarItems));
                Assert.All(Items.OfType<RichEditCommandBarItem>(), i => Assert.Same(S.Editor, i.RichEditControl));
                // Size of the controller after the first run, compared after the second run to
                // show it gained nothing.
                int Held = Controller.BarItems.Count;

                S.Run(Action);
                // The second run's groups are those whose key is not among the first run's. Their
                // items, flattened in order, must be the very same objects as before, so the run
                // builds new bars or groups but reuses the items. If no new group appeared, Again
                // would be empty and the check would fail.
                List<BarItem> Again = S.Groups().Where(g => !First.Any(f => f.Key == g.Key)).SelectMany(g => g.Value).ToList();
                Assert.Equal(Items, Again);
                Assert.Equal(Held, Controller.BarItems.Count);
            }
        }

        [Fact]
        public void NoBarContainer_OffersNoAction()
        {
            using (Surface S = new Surface(null))
                Assert.Empty(S.Actions());
        }

        [Theory]
        [InlineData(typeof(BarManager), typeof(RichEditCommandBarComponent))]
        [InlineData(typeof(RibbonControl), typeof(RichEditRibbonCommandBarComponent))]
        public void ObsoleteComponent_OnlyConvertIsOffered_ItsItemsMoveToTheController(Type ContainerType, Type OldType)
        {
            using (Surface S = new Surface(ContainerType, OldType))
            {
                // The older component is found by its base type and must be the only one in the
                // container.
                CommandBasedBarComponentBase Old = S.Components.OfType<CommandBasedBarComponentBase>().Single();
                // Its items are read before conversion, because the component is removed from the
                // container afterwards.
                List<BarItem> OldItems = ((DevExpress.XtraRichEdit.Internal.IRichEditBarItemContainer)Old).GetBarItems();
                // While an older component is present, conversion is the only action the smart tag
                // offers.
                Assert.Equal(new[] { "ConvertObsoleteBars" }, S.Actions());
                S.Run("ConvertObsoleteBars");
                Assert.DoesNotContain(Old, S.Components);
                Assert.All(OldItems, i => Assert.Contains(i, S.Components));
                // The controller ends up with exactly the old items, in their order, and nothing
                // else.
                Assert.Equal(OldItems, S.Controller().BarItems);
                // After conversion seven actions are offered, as many as the create-bar actions in
                // the theory above.
                Assert.Equal(7, S.Actions().Count);
            }
        }

        [Fact]
        public void CreateInstance_GivesTheManagerOfTheContainer_OrNull()
        {
            RichEditBarCreator Creator = new RichEditClipboardBarCreator();
            RichEditBarController Controller = new RichEditBarController();
            // The manager type follows the container type: a bar manager gives the bar manager's
            // design-time manager, and a ribbon gives the ribbon's.
            Assert.IsType<BarDesignTimeManager>(BarDesignTimeManagerBase.CreateInstance(Creator, new BarManager(), Controller));
            Assert.IsType<RibbonDesignTimeManager>(BarDesignTimeManagerBase.CreateInstance(Creator, new RibbonControl(), Controller));
            // A container of any other kind gives no manager at all.
            Assert.Null(BarDesignTimeManagerBase.CreateInstance(Creator, new Component(), Controller));
        }

        [Theory]
        [InlineData(typeof(BarManager))]
        [InlineData(typeof(RibbonControl))]
        public void CreateBar_ReusesOnlyItemsKnownToBothContainerAndController(Type ContainerType)
        {
            using (Surface S = new Surface(ContainerType))
            {
                RichEditBarController Controller = new RichEditBarController();
                // The paste item is sited and added to the container's items, but it is not added
                // to the controller.
                PasteItem Known = new PasteItem();
                S.Host.Container.Add(Known);
                if (S.BarContainer is BarManager)
                    ((BarManager)S.BarContainer).Items.Add(Known);
                else
                    ((RibbonControl)S.BarContainer).Items.Add(Known);

                // The test expects CreateBar to report true. The clipboard bar it builds must hold
                // a new paste item, because the controller does not know Known.
                Assert.True(BarDesignTimeManagerBase.CreateInstance(new RichEditClipboardBarCreator(), S.BarContainer, Controller).CreateBar(S.Host));
                // The bar or group just built is the last one in Groups order.
                BarItem Made = S.Groups().Last().Value.OfType<PasteItem>().Single();
                Assert.NotSame(Known, Made);

                // Once the controller holds Known as well, a second CreateBar puts Known itself in
                // the new bar. The controller still holds Known only once afterwards.
                Controller.BarItems.Add(Known);
                int Count = S.Components.Count;
                BarDesignTimeManagerBase.CreateInstance(new RichEditClipboardBarCreator(), S.BarContainer, Controller).CreateBar(S.Host);
                Assert.Same(Known, S.Groups().Last().Value.OfType<PasteItem>().Single());
                Assert.Equal(1, Controller.BarItems.Count(i => i == Known));
            }
        }
    }
}
