/*
 * Wraps an arbitrary payload with value equality. Enumerable payloads compare element by element
 * in order, and anything else compares by object.Equals, with hash codes derived the same way.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Torritix.Enterprise.Client.Framework.Contract.ClientAnnunciator
{
    [DataContract(Name = "ClientDescriptor")]
    [Serializable]
    public class ClientDescriptor
    {
        [DataMember(Name = "Data")]
        public object Data { get; protected set; }

        public ClientDescriptor()
        {
        }

        public ClientDescriptor(object data)
        {
            Data = data;
        }

        public override int GetHashCode()
        {
            if (Data is System.Collections.IEnumerable items)
            {
                // XOR of the element hashes, with null counting as 0. XOR ignores order, so [1,2]
                // and [2,1] hash alike, while equal sequences still hash equally.
                return items.Cast<object>().Aggregate(0, (result, item) => (item != null ? item.GetHashCode() : 0) ^ result);
            }
            else
            {
                return Data?.GetHashCode() ?? 0;
            }
        }

        public override bool Equals(object obj)
        {
            if (obj is ClientDescriptor descriptor)
            {
                // Both sides must be enumerable for the sequence comparison. Otherwise
                // object.Equals decides.
                if (Data is System.Collections.IEnumerable items && descriptor.Data is System.Collections.IEnumerable otherItems)
                {
                    return items.Cast<object>().SequenceEqual(otherItems.Cast<object>());
                }
                else
                {
                    return object.Equals(Data, descriptor.Data);
                }
            }
            return false;
        }

        public override string ToString()
        {
            return (Data?.ToString() ?? "<null>");
        }
    }
}
