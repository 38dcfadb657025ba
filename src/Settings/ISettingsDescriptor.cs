using System.Collections.Generic;

namespace Torritix.Enterprise.Client.Framework.Contract.Settings
{
    /// <summary>
    /// Provides unified interface for accessing metadata of implemented settings entities.
    /// </summary>
    /// <typeparam name="TItem"><see cref="SettingsItem" /> implementation to get metadata for.</typeparam>
    /// <typeparam name="TFilter"> Filter to apply to metadata search.</typeparam>
    public interface ISettingsDescriptor<out TItem, in TFilter>
    {
        /// <summary>
        /// Sets <paramref name="value" /> to a setting identified by <paramref name="name" />.
        /// </summary>
        Result SetValue(SettingsName name, object value);

        /// <summary>
        /// Sets metadata <paramref name="metadata" /> to a setting identified by it's <paramref name="name" />.
        /// </summary>
        Result SetMetadata(SettingsName name, SettingsBaseItemMetadata metadata);

        /// <summary>
        /// Gets setting value of <see cref="SettingsItem" />.
        /// </summary>
        object GetValue(SettingsName name);

        /// <summary>
        /// Gets <see cref="TItem" /> identified by <paramref name="name" />.
        /// </summary>
        TItem GetItem(SettingsName name);

        /// <summary>
        /// Gets full list of <see cref="TItem" />.
        /// </summary>
        IReadOnlyList<TItem> GetItemList();

        /// <summary>
        /// Gets list of <see cref="TItem" /> matching <paramref name="pattern" />.
        /// </summary>
        IReadOnlyList<TItem> GetItemList(string pattern);

        /// <summary>
        /// Gets list of <see cref="TItem" /> matching <paramref name="pattern" />
        /// also checking <paramref name="metadataFilter" />.
        /// </summary>
        IReadOnlyList<TItem> GetItemList(string pattern, TFilter metadataFilter);
    }
}
