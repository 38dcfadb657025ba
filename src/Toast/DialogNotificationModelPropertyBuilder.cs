/*
 * Builds the text form of a dialog toast model, which DialogNotificationModel's type converter
 * attribute names as its property builder. AppendProperties writes the id, friendly name, contract
 * and logo image id directly, then hands the Keys and Buttons lists to two helpers that each
 * render a multi-line block.
 */
using System;
using System.Text;

namespace Torritix.Enterprise.Client.Framework.Contract.Toast
{
        /// <summary>
        /// A converter to create a string representation of the DialogNotificationModel.
        /// </summary>
        internal sealed class DialogNotificationModelPropertyBuilder : PropertyBuilder
        {
            /// <summary>
            /// Append the DialogNotificationModel settings to the string builder.
            /// </summary>
            /// <param name="value">The DialogNotificationModel to convert into a string representation.</param>
            protected override void AppendProperties(Object value)
            {
                // Any other type, or null, yields no properties, since the as cast gives null.
                DialogNotificationModel currValue = value as DialogNotificationModel;
                if (currValue != null)
                {
                    // An empty Guid is written as an empty string rather than as all zeros.
                    AppendProperty(nameof(currValue.Id), (currValue.Id == Guid.Empty) ? String.Empty : currValue.Id.ToString());
                    AppendProperty(nameof(currValue.FriendlyName), currValue.FriendlyName);
                    AppendProperty(nameof(currValue.Contract), currValue.Contract);
                    AppendProperty(nameof(currValue.LogoImageId), currValue.LogoImageId);
                    AppendProperty(nameof(currValue.Keys), GetKeys(currValue));
                    AppendProperty(nameof(currValue.Buttons), GetButtons(currValue));
                }
            }
            private String GetKeys(DialogNotificationModel item)
            {
                // The block starts with a newline so its entries begin on a new line after the
                // property name; with no keys the result is just that newline.
                StringBuilder toReturn = new StringBuilder(Environment.NewLine);
                
                foreach (ToastPressKeyModel key in item.Keys)
                {
                    toReturn.Append(nameof(key.Id));
                    toReturn.Append(": ");
                    toReturn.Append(key.Id);
                    toReturn.Append(Environment.NewLine);

                    toReturn.Append(nameof(key.Text));
                    toReturn.Append(": ");
                    toReturn.Append(key.Text);
                    toReturn.Append(Environment.NewLine);
                    // A second newline leaves a blank line between entries; for one key with Id k1
                    // and Text OK the block reads newline, Id: k1, newline, Text: OK, then two
                    // newlines.
                    toReturn.Append(Environment.NewLine);
                }

                return toReturn.ToString();
            }
            private String GetButtons(DialogNotificationModel item)
            {
                StringBuilder toReturn = new StringBuilder(Environment.NewLine);

                foreach (ToastButtonModel button in item.Buttons)
                {
                    toReturn.Append(nameof(button.Id));
                    toReturn.Append(": ");
                    toReturn.Append(button.Id);
                    toReturn.Append(Environment.NewLine);

                    toReturn.Append(nameof(button.Text));
                    toReturn.Append(": ");
                    toReturn.Append(button.Text);
                    toReturn.Append(Environment.NewLine);
                    toReturn.Append(Environment.NewLine);
                }

                return toReturn.ToString();
            }


        }
    }
