/*
 * Contract to read CollectionMember records, all of them or by set name, and to save a whole
 * collection in one call.
 */
using System;
using System.Collections.Generic;
using com.galvenex.WelnoVan.Infrastructure.Models;

namespace com.galvenex.WelnoVan.Infrastructure.Interfaces
{
    public interface ICollectionInfoService
    {
        IEnumerable<CollectionMember> GetCollectionMembers();
        IEnumerable<CollectionMember> GetCollectionMembersBySet(String setName);
        void SaveCollection(IEnumerable<CollectionMember> collection);
    }
}
