using System;

namespace RendaLor.Address
{
	/// <summary>
	/// Holds information about a state.
	/// </summary>
	[Serializable]
	public class State
	{
		/// <summary>Local name of the state.</summary>
		public string LocalName = "";
		/// <summary>Code for the state.</summary>
		public string StateCode = "";

		public override string ToString()
		{
			return LocalName;
		}

		public override bool Equals(object obj)
		{
			// Matches only an object of exactly type State, not a subclass, and compares StateCode
			// alone, so differing LocalNames still match.
			if (!Object.ReferenceEquals(null, obj) && obj.GetType() == typeof(RendaLor.Address.State))
			{
				if (this.StateCode.Equals(((RendaLor.Address.State)obj).StateCode))
				{
					return true;
				}
			}
			return false;
		}

		public override int GetHashCode()
		{
			return (StateCode ?? "").GetHashCode();
		}
	}
}
