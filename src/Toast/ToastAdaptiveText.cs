/*
 * Serializable text element usable both inside a sub-group and directly under a generic toast. It
 * carries hints for alignment, style, wrapping and a line-count range.
 */
using System;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
    [Serializable]
    [DataContract(Name = "ToastAdaptiveText")]
    public class ToastAdaptiveText : IToastAdaptiveItem, IToastGenericChild
    {
        [DataMember(Name = "Text")]
        public string Text { get; set; }

        [DataMember(Name = "HintAlign")]
        public ToastAdaptiveTextAlign HintAlign { get; set; }

        [DataMember(Name = "HintMaxLines")]
        public int HintMaxLines { get; set; }

        [DataMember(Name = "HintMinLines")]
        public int HintMinLines { get; set; }

        [DataMember(Name = "HintStyle")]
        public ToastAdaptiveTextStyle HintStyle { get; set; }

        [DataMember(Name = "HintWrap")]
        public bool HintWrap { get; set; }

        public ToastAdaptiveText()
        {
            // The defaults give a range of 1 to int.MaxValue lines, so an unmodified element sets
            // no practical upper limit.
            HintMaxLines = int.MaxValue;
            HintMinLines = 1;
        }
    }
}
