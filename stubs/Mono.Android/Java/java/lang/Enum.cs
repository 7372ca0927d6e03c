// Java part: java.lang.Enum, the base of the bound library's Java enums, and the exception that
// valueOf throws for a name that is no constant.
namespace java.lang
{
	public abstract class Enum
	{
		readonly string constantName;
		readonly int constantOrdinal;

		protected Enum (string name, int ordinal)
		{
			constantName = name;
			constantOrdinal = ordinal;
		}

		public string name () => constantName;
		public int ordinal () => constantOrdinal;
		public string toString () => constantName;
		public override string ToString () => constantName;

		/// <summary>The constant of that name among values, as each enum's valueOf finds it.</summary>
		protected static T ValueOf<T> (T [] values, string name) where T : Enum
		{
			foreach (var value in values)
				if (value.constantName == name)
					return value;
			throw new IllegalArgumentException ("No enum constant " + typeof (T).FullName + "." + name);
		}
	}

	public class IllegalArgumentException : global::Java.Lang.Exception
	{
		public IllegalArgumentException (string message) : base (message)
		{
		}
	}
}
