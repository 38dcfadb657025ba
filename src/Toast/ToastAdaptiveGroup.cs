/*
 * Serializable toast group that can be placed directly under a generic toast and holds only
 * sub-groups; the list starts empty and callers can fill it but not replace it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    [Serializable]
    [DataContract(Name = "ToastAdaptiveGroup")]
    public class ToastAdaptiveGroup : IToastGenericChild
    {
        [DataMember(Name = "Children")]
        public List<ToastAdaptiveSubGroup> Children { get; private set; }

        public ToastAdaptiveGroup()
        {
            // NOTE:  ToastAdaptiveGroup contains only ToastAdaptiveSubGroups.
            Children = new();
        }
    }
}
