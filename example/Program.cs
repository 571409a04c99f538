// An application's use of the Infrastructure library, with the stand-ins in stubs/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.galvenex.WelnoVan.Infrastructure.Constants;
using com.galvenex.WelnoVan.Infrastructure.Controllers;
using com.galvenex.WelnoVan.Infrastructure.EntLib;
using com.galvenex.WelnoVan.Infrastructure.Models;
using com.galvenex.WelnoVan.Infrastructure.Utility;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Regions;
using Unity;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;

/// <summary>
/// Plain view type the controller displays; the command key becomes its name in the region.
/// </summary>
class FigureListView { }

class FigureController : WarbandToolController
{
    public FigureController(IRegionManager regionManager, IUnityContainer container)
        : base(regionManager, container)
    {
        // Each execution shows the view registered under the key in the main region. A key seen
        // before reuses its view, a new key adds another FigureListView, and the shown view
        // becomes the only active one.
        DisplayCommand = new DelegateCommand<string>(key => DisplayMainView<FigureListView>(key));
    }

    public override DelegateCommand<string> DisplayCommand { get; set; }

    public void Clear(IRegion region) { RemoveExistingViewsFromRegion(region); }
}

static class Program
{
    static void Main()
    {
        var regionManager = new RegionManager();
        var mainRegion = new Region { Name = RegionNames.MainRegion };
        regionManager.Regions.Add(mainRegion);
        var controller = new FigureController(regionManager, new UnityContainer());
        // Gives a view's 1-based position in the region's view list, so the first view added
        // prints as view 1.
        Func<object, string> name = view => "view " + (mainRegion.Views.ToList().IndexOf(view) + 1);
        // The repeated key shows reuse. The runs print view 1 with view 1 active, then view 1
        // again with no second view, then view 1 and view 2 with view 2 active.
        foreach (var key in new[] { "AllFigures", "AllFigures", "MyCollection" })
        {
            controller.DisplayCommand.Execute(key);
            // Single() throws unless exactly one view is active, which the stub region's Activate
            // keeps true after each display.
            Console.WriteLine("Display {0}: {1} in the main region, {2} active", key,
                string.Join(", ", mainRegion.Views.Select(name)), name(mainRegion.ActiveViews.Single()));
        }
        controller.Clear(mainRegion);
        Console.WriteLine("After clearing: {0} views", mainRegion.Views.Count());

        var figure = new Figure
        {
            FigureName = "Drow Sniper",
            Set = Set.Underdark,
            Rarity = Rarity.Uncommon,
            Factions = new List<Factions> { Factions.Underdark, Factions.Wild },
            SearchTags = new List<SearchTag> { new SearchTag { Type = "Keyword", DisplayName = "Drow", Value = "drow" } }
        };
        // Set and Rarity are boxed as Enum and joined with the factions, so one loop describes all
        // four values. A value without a description would give null, and reading LongName would
        // then throw.
        foreach (Enum value in new Enum[] { figure.Set, figure.Rarity }.Concat(figure.Factions.Cast<Enum>()))
        {
            var description = EnumUtil.GetEnumExtendedDescription(value);
            Console.WriteLine("{0}: {1} ({2})", value.GetType().Name, description.LongName, description.Tag);
        }
        // Clone() keeps the ObjectId, so this prints True; Clone(true) gives the copy a new one,
        // so the next line prints False.
        Console.WriteLine("Clone() equals by ObjectId: {0}", figure.Clone().EqualsByObjectId(figure));
        Console.WriteLine("Clone(true) equals by ObjectId: {0}", figure.Clone(true).EqualsByObjectId(figure));

        try
        {
            throw new InvalidOperationException("Warband could not be saved", new IOException("Disk full"));
        }
        catch (Exception exception)
        {
            var writer = new StringWriter();
            new WarbandToolExceptionFormatter(writer, exception).Format();
            Console.Write(writer);
        }
    }
}
