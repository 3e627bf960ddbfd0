/*
 * Attribute giving a control's catalogue category, of which Base is the only one defined.
 */
namespace Common
{
    using System;

    public class ControlCatalogAttribute : Attribute
    {
        public enum CatalogType
        {
            Base
        }

        public CatalogType Type { get; set; }
    }
}
