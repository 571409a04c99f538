/*
 * Base for controllers that show views in the main region, reusing an existing view by key or
 * resolving a new one from the Unity container. Subclasses supply the display command that drives
 * them.
 */
using System.Collections.Generic;
using System.Linq;
using com.galvenex.WelnoVan.Infrastructure.Constants;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Regions;
using Unity;

namespace com.galvenex.WelnoVan.Infrastructure.Controllers
{
    public abstract class WarbandToolController : IWarbandToolController
    {
        protected IRegionManager regionManager;
        protected IUnityContainer container;

        public WarbandToolController(IRegionManager regionManager, IUnityContainer container)
        {
            this.regionManager = regionManager;
            this.container = container;
        }

        protected void RemoveExistingViewsFromRegion(IRegion subjectRegion)
        {
            // Copying to a list first lets views be removed without changing the collection being
            // enumerated.
            var viewsToRemove = subjectRegion.Views.ToList();

            foreach (var view in viewsToRemove)
            {
                subjectRegion.Remove(view);
            }
        }

        protected IRegionManager DisplayMainView<V>(string viewKey) where V : class
        {
            IRegionManager viewRegionManager = null;
            IRegion mainRegion = this.regionManager.Regions[RegionNames.MainRegion];
            // If the keyed view exists but is not a V, the cast yields null and a fresh instance
            // is added.
            var targetView = mainRegion.GetView(viewKey) as V;

            if (targetView == null)
            {
                targetView = this.container.Resolve<V>();
                viewRegionManager = mainRegion.Add(targetView, viewKey, true);
            }

            mainRegion.Activate(targetView);

            // Null when an existing view was reused. Only a newly added view gets its own scoped
            // region manager.
            return viewRegionManager;
        }

        public abstract DelegateCommand<string> DisplayCommand { get; set; }
    }
}
