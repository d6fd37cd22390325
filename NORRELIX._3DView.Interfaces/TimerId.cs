/*
 * Value-type timer key made of a from Guid and a to Guid; equality and hashing use both.
 */
using System;

namespace NORRELIX._3DView.Interfaces
{
	public struct TimerId : ISignal<TimerId>, IEquatable<TimerId>
	{
		private readonly Guid m_idFrom;

		private readonly Guid m_idTo;
		public Guid IdFrom 
		{
			get
			{
				return m_idFrom;
			}
		}

		public Guid IdTo 
		{
			get
			{
				return m_idTo;
			}
		}

		public TimerId(Guid idFrom, Guid idTo)
		{
			m_idFrom = idFrom;
			m_idTo = idTo;
		}

		/// <summary>
		/// XOR of the two hashes: swapping from and to gives the same hash, though Equals still
		/// tells them apart.
		/// </summary>
		public override int GetHashCode()
		{
			return IdFrom.GetHashCode() ^ IdTo.GetHashCode();
		}

		public bool Equals(TimerId other)
		{
			return IdFrom == other.IdFrom && IdTo == other.IdTo;
		}

		public override bool Equals(object obj)
		{
			return obj is TimerId && this.Equals((TimerId) obj);
		}

		public override string ToString()
		{
			return String.Format("TimerId from '{0}' to '{1}'", IdFrom, IdTo);
		}
	}
}
