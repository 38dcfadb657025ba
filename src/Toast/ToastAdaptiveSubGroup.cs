/*
 * Serializable sub-group that holds adaptive items such as text and images, plus text-stacking and
 * weight hints.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    [Serializable]
    [DataContract(Name = "ToastAdaptiveSubGroup")]
    public class ToastAdaptiveSubGroup
    {
        [DataMember(Name = "Children")]
        public List<IToastAdaptiveItem> Children { get; private set; }

        [DataMember(Name = "HintTextStacking")]
        public ToastSubgroupTextStacking HintTextStacking { get; set; }

        [DataMember(Name = "HintWeight")]
        public int HintWeight { get; set; } = 1;

        public ToastAdaptiveSubGroup()
        {
            Children = new List<IToastAdaptiveItem>();

            // Weight 1 is set both by the initializer and here, so a new sub-group always starts
            // with weight 1.
            HintWeight = 1;
        }
    }
}
