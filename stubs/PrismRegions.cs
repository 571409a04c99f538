// Stand-in for the regions of Prism 2 (Composite Application Library), which NuGet does not
// serve. Only the members that the Infrastructure library and its callers use.
using System.Collections.Generic;

namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegionManager
    {
        IRegionCollection Regions { get; }
    }

    public interface IRegionCollection
    {
        IRegion this[string regionName] { get; }

        void Add(IRegion region);
    }

    public interface IRegion
    {
        string Name { get; }

        IEnumerable<object> Views { get; }

        IEnumerable<object> ActiveViews { get; }

        IRegionManager Add(object view, string viewName, bool createRegionManagerScope);

        void Remove(object view);

        object GetView(string viewName);

        void Activate(object view);
    }

    public class RegionManager : IRegionManager
    {
        private readonly RegionCollection regions = new RegionCollection();

        public IRegionCollection Regions
        {
            get { return regions; }
        }

        private class RegionCollection : IRegionCollection
        {
            private readonly Dictionary<string, IRegion> regionsByName = new Dictionary<string, IRegion>();

            public IRegion this[string regionName]
            {
                get { return regionsByName[regionName]; }
            }

            public void Add(IRegion region)
            {
                regionsByName.Add(region.Name, region);
            }
        }
    }

    /// <summary>
    /// A region that shows one active view at a time.
    /// </summary>
    public class Region : IRegion
    {
        private readonly List<object> views = new List<object>();
        private readonly Dictionary<string, object> viewsByName = new Dictionary<string, object>();
        private readonly List<object> activeViews = new List<object>();

        public string Name { get; set; }

        public IEnumerable<object> Views
        {
            get { return views; }
        }

        public IEnumerable<object> ActiveViews
        {
            get { return activeViews; }
        }

        /// <summary>
        /// With createRegionManagerScope the view gets a new region manager of its own, which is
        /// returned; otherwise null.
        /// </summary>
        public IRegionManager Add(object view, string viewName, bool createRegionManagerScope)
        {
            viewsByName.Add(viewName, view);
            views.Add(view);
            return createRegionManagerScope ? new RegionManager() : null;
        }

        /// <summary>
        /// Removing a view that was never added does nothing in this stub, unlike Prism's Region,
        /// which throws ArgumentException.
        /// </summary>
        public void Remove(object view)
        {
            views.Remove(view);
            activeViews.Remove(view);
            foreach (var entry in new List<KeyValuePair<string, object>>(viewsByName))
            {
                if (entry.Value == view)
                {
                    viewsByName.Remove(entry.Key);
                }
            }
        }

        public object GetView(string viewName)
        {
            object view;
            viewsByName.TryGetValue(viewName, out view);
            return view;
        }

        public void Activate(object view)
        {
            // Activation here replaces every active view and accepts a view that was never added.
            // Prism's plain Region leaves other views active and throws ArgumentException for a
            // view it does not hold.
            activeViews.Clear();
            activeViews.Add(view);
        }
    }
}
