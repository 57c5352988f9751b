using System;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.Object
{
	/// <summary>
	/// Base of the server's objects: holds the object's identity, its only state.
	/// </summary>
	[Serializable]
	[DataContract]
	public class ObjectBase
	{
		private Guid id;

		[DataMember]
		public Guid Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		public bool Equals(ObjectBase other)
		{
			if (other == null)
			{
				return false;
			}
			return id == other.id;
		}

		public override int GetHashCode()
		{
			return id.GetHashCode();
		}
	}
}
