// Stands in for the ABP framework (Volo.Abp): a text named in a localization resource.
using System;

namespace Volo.Abp.Localization
{
    public class LocalizableString
    {
        public Type ResourceType { get; set; }

        public string Name { get; set; }

        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString { ResourceType = typeof(TResource), Name = name };
        }
    }
}
