// Stand-in for Torritix.Asimov.FrameworkCore.Optional<T>, the maker's framework type, which no registry serves.
namespace Torritix.Asimov.FrameworkCore
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// A value that may be unset; default is unset.
    /// </summary>
    [DataContract(Name = "OptionalOf{0}")]
    [Serializable]
    public struct Optional<T>
    {
        [DataMember(Name = "HasValue")]
        private bool _HasValue;

        [DataMember(Name = "Value")]
        private T _Value;

        public Optional(T value)
        {
            _HasValue = true;
            _Value = value;
        }

        public bool HasValue => _HasValue;

        public T Value => _HasValue ? _Value : throw new InvalidOperationException("The optional value is not set");
    }
}
