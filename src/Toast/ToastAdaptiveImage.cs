/*
 * Serializable image element for toasts. As an adaptive item it can sit inside a sub-group, and it
 * can also sit directly under a generic toast. Its hint members carry alignment, cropping and
 * margin choices.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    [Serializable]
    [DataContract(Name = "ToastAdaptiveImage")]
    public class ToastAdaptiveImage : IToastAdaptiveItem, IToastGenericChild
    {
        [DataMember(Name = "Source")]
        public string Source { get; set; }

        [DataMember(Name = "AlternateText")]
        public string AlternateText { get; set; }

        [DataMember(Name = "HintAlign")]
        public ToastAdaptiveImageAlign HintAlign { get; set; }

        [DataMember(Name = "HintCrop")]
        public ToastAdaptiveImageCrop HintCrop { get; set; }

        [DataMember(Name = "HintRemoveMargin")]
        public bool HintRemoveMargin { get; set; }
    }
}
