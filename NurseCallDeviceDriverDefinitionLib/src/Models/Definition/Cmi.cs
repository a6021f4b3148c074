/*
 * Wraps a short CMI number in a value object compared by Value, with -1 standing for an undefined
 * CMI.
 */
namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    public class Cmi
    {
        public const short NoCmi = -1;

        public Cmi(short cmi)
        {
            Value = cmi;
        }

        public short Value { get; }

        /// <summary>
        /// Only strictly positive values count as valid, so 0, -1 and every negative number fail.
        /// </summary>
        public bool IsCmiValid()
        {
            return Value != NoCmi && Value > 0;
        }

        public override bool Equals(object obj)
        {
            var item = obj as Cmi;

            if (item == null)
            {
                return false;
            }

            return Value == item.Value;
        }

        public override int GetHashCode()
        {
            return -1937169414 + Value.GetHashCode();
        }

        public override string ToString()
        {
            return $"{Value}";
        }

        /// <summary>
        /// A null argument returns the shared NotDefined instance (Value -1) rather than a new
        /// object.
        /// </summary>
        public static Cmi Instance(short? cmi)
        {
            if (cmi.HasValue)
            {
                return new Cmi(cmi.Value);
            }

            return NotDefined;
        }

        public static readonly Cmi NotDefined = new Cmi(NoCmi);
    }
}
