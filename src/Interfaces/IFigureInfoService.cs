/*
 * Contract for figure data, returned as ObservableCollection of Figure: the full list, a list by
 * ids, or a list filtered and sorted through a FilterSortBundle, optionally over a subset the
 * caller supplies. Single figures are found by id, with or without a card version. It also exposes
 * the raw XML as an XElement and lists of keywords, search tags, abilities, special powers and
 * damage values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using com.galvenex.WelnoVan.Infrastructure.Models;
using com.galvenex.WelnoVan.Infrastructure.Constants;

namespace com.galvenex.WelnoVan.Infrastructure.Interfaces
{
    public interface IFigureInfoService
    {
        ObservableCollection<Figure> GetFullFigureData();
        ObservableCollection<Figure> GetFilteredSortedFigureData(FilterSortBundle filterSortBundle);
        ObservableCollection<Figure> GetFilteredSortedFigureData(FilterSortBundle filterSortBundle, IEnumerable<Figure> figureSubset);
        ObservableCollection<Figure> GetFigureDataByIds(IEnumerable<int> ids);
        Figure GetFigureById(int id);
        Figure GetFigureById(int id, Enums.CardVersions cardVersion);
        XElement GetFullFigureXMLData();
        IList<string> GetAllKeywords();
        IList<KeyValuePair<string, string>> GetSearchTags();
        ILookup<string, string> GetSearchTagData();
        IList<KeyValuePair<Ability, string>> GetAbilities();
        IList<KeyValuePair<SpecialPower, string>> GetSpecialPowers();
        IList<int> GetDamageValues();
    }
}
