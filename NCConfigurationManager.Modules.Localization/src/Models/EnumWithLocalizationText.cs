using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Localization.Models
{
    /// <summary>
    /// An enum value with its translated text. Two with the same value are equal, since the lists
    /// that hold them are rebuilt on each read.
    /// </summary>
    public class EnumWithLocalizationText<T>
    {
        public EnumWithLocalizationText(T value, string text)
        {
            Value = value;
            Text = text;
        }

        public T Value { get; }

        public string Text { get; }

        public override bool Equals(object obj)
        {
            return obj is EnumWithLocalizationText<T> other && EqualityComparer<T>.Default.Equals(Value, other.Value);
        }

        public override int GetHashCode()
        {
            return EqualityComparer<T>.Default.GetHashCode(Value);
        }
    }
}
