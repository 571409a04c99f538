/*
 * Tests WarbandToolController through a subclass that displays CollectionView under each key in
 * the main region, found by the RegionNames.MainRegion name, using the stub Prism regions. The
 * first display of a key adds a new view named by that key, with its own scoped region manager,
 * and activates it. A repeat activates the existing view and returns null.
 * RemoveExistingViewsFromRegion empties the region.
 */
using System.Linq;
using com.galvenex.WelnoVan.Infrastructure.Constants;
using com.galvenex.WelnoVan.Infrastructure.Controllers;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Regions;
using Unity;
using Xunit;

namespace com.galvenex.WelnoVan.Infrastructure.Tests
{
    public class WarbandToolControllerTests
    {
        private class CollectionView { }

        private class CollectionController : WarbandToolController
        {
            public CollectionController(IRegionManager regionManager, IUnityContainer container)
                : base(regionManager, container)
            {
                // Keeps DisplayMainView's return value so the test can tell a new view, which gets
                // a scoped region manager, from a reused one, which gets null.
                DisplayCommand = new DelegateCommand<string>(key => LastScopedRegionManager = DisplayMainView<CollectionView>(key));
            }

            public IRegionManager LastScopedRegionManager { get; private set; }

            public override DelegateCommand<string> DisplayCommand { get; set; }

            public void Clear(IRegion region)
            {
                RemoveExistingViewsFromRegion(region);
            }
        }

        [Fact]
        public void DisplayCommandAddsEachViewOnceAndActivatesIt()
        {
            var regionManager = new RegionManager();
            var mainRegion = new Region { Name = RegionNames.MainRegion };
            regionManager.Regions.Add(mainRegion);
            var controller = new CollectionController(regionManager, new UnityContainer());

            controller.DisplayCommand.Execute("Owned");
            var owned = mainRegion.GetView("Owned");
            Assert.IsType<CollectionView>(owned);
            Assert.Equal(new[] { owned }, mainRegion.Views);
            Assert.Equal(new[] { owned }, mainRegion.ActiveViews);
            var scope = controller.LastScopedRegionManager;
            Assert.NotNull(scope);
            Assert.NotSame(regionManager, scope);

            controller.DisplayCommand.Execute("Wanted");
            var wanted = mainRegion.GetView("Wanted");
            Assert.NotSame(owned, wanted);
            Assert.Equal(new[] { wanted }, mainRegion.ActiveViews);

            controller.DisplayCommand.Execute("Owned");
            Assert.Null(controller.LastScopedRegionManager);
            // Redisplaying Owned adds nothing and keeps the view order; only the active view
            // changes.
            Assert.Equal(new[] { owned, wanted }, mainRegion.Views);
            Assert.Equal(new[] { owned }, mainRegion.ActiveViews);

            controller.Clear(mainRegion);
            Assert.Empty(mainRegion.Views);
            // The name is released too, so GetView no longer finds the cleared view.
            Assert.Null(mainRegion.GetView("Owned"));
        }
    }
}
