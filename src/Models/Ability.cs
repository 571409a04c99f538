using System;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    /// <summary>
    /// An ability of a figure; Figure holds a list of them, so it must stay Serializable.
    /// </summary>
    [Serializable]
    public class Ability
    {
    }
}
