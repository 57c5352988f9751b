/*
 * Models a record of an entity's Skype, Facebook, Twitter and LinkedIn handles, tied to that
 * entity through an EntityType and EntityId pair. Each property carries a Field attribute whose
 * name matches a Constants.IMAccount entry, and a DataMember attribute marking it optional.
 * Equality is by value: Equals(object) narrows to the typed Equals, which first defers to
 * ObjectBase and then compares all six properties. GetHashCode folds in the same properties.
 */
using System;
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.IM
{
	[Item("IMAccount", true, new string[] {  })]
	[Serializable]
	[DataContract]
	public class IMAccount : ObjectBase, IEquatable<IMAccount>
	{
		private EntityType entityType;

		private Guid entityId;

		private string skype;

		private string facebook;

		private string twitter;

		private string linkedIn;

		[Field("EntityType", Type = typeof(EntityType))]
		[DataMember(IsRequired = false)]
		public EntityType EntityType
		{
			get
			{
				return entityType;
			}
			set
			{
				entityType = value;
			}
		}

		[Field("EntityId")]
		[DataMember(IsRequired = false)]
		public Guid EntityId
		{
			get
			{
				return entityId;
			}
			set
			{
				entityId = value;
			}
		}

		[Field("Skype")]
		[DataMember(IsRequired = false)]
		public string Skype
		{
			get
			{
				return skype;
			}
			set
			{
				skype = value;
			}
		}

		[Field("Facebook")]
		[DataMember(IsRequired = false)]
		public string Facebook
		{
			get
			{
				return facebook;
			}
			set
			{
				facebook = value;
			}
		}

		[Field("Twitter")]
		[DataMember(IsRequired = false)]
		public string Twitter
		{
			get
			{
				return twitter;
			}
			set
			{
				twitter = value;
			}
		}

		[Field("LinkedIn")]
		[DataMember(IsRequired = false)]
		public string LinkedIn
		{
			get
			{
				return linkedIn;
			}
			set
			{
				linkedIn = value;
			}
		}

		// Starts from the base hash and feeds each property through EquatableUtils in the same
		// order Equals compares them. A property added to Equals must be added here too, or equal
		// objects could hash differently.
		public override int GetHashCode()
		{
			int hash = base.GetHashCode();
			hash = EquatableUtils.GetObjectHashCode<EntityType>(EntityType, hash);
			hash = EquatableUtils.GetObjectHashCode<Guid>(EntityId, hash);
			hash = EquatableUtils.GetObjectHashCode<string>(Skype, hash);
			hash = EquatableUtils.GetObjectHashCode<string>(Facebook, hash);
			hash = EquatableUtils.GetObjectHashCode<string>(Twitter, hash);
			return EquatableUtils.GetObjectHashCode<string>(LinkedIn, hash);
		}

		public bool Equals(IMAccount other)
		{
			// The ObjectBase comparison runs first. If the base state differs, no property here is
			// read.
			if (!base.Equals(other))
			{
				return false;
			}
			return EquatableUtils.EqualTo<EntityType>(EntityType, other.EntityType) && EquatableUtils.EqualTo<Guid>(EntityId, other.EntityId) && EquatableUtils.EqualTo<string>(Skype, other.Skype) && EquatableUtils.EqualTo<string>(Facebook, other.Facebook) && EquatableUtils.EqualTo<string>(Twitter, other.Twitter) && EquatableUtils.EqualTo<string>(LinkedIn, other.LinkedIn);
		}

		public override bool Equals(object obj)
		{
			// The same instance is equal without comparing any fields.
			if (obj == (object)this)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// Runtime types are compared exactly, so a subclass instance never equals a plain
			// IMAccount, even with identical properties.
			if (obj.GetType() != GetType())
			{
				return false;
			}
			return Equals((IMAccount)obj);
		}

		public static bool operator ==(IMAccount obj1, IMAccount obj2)
		{
			// The casts to object make these reference comparisons. Without them, this overloaded
			// operator would call itself recursively.
			if ((object)obj1 == (object)obj2)
			{
				return true;
			}
			if ((object)obj1 == null || (object)obj2 == null)
			{
				return false;
			}
			return obj1.Equals(obj2);
		}

		public static bool operator !=(IMAccount obj1, IMAccount obj2)
		{
			return !(obj1 == obj2);
		}

		public static bool operator ==(IMAccount obj1, object obj2)
		{
			// Because obj2 is typed object, the call goes through Equals(object), which rejects
			// any runtime type other than this one.
			if ((object)obj1 == obj2)
			{
				return true;
			}
			if ((object)obj1 == null || obj2 == null)
			{
				return false;
			}
			return obj1.Equals(obj2);
		}

		public static bool operator !=(IMAccount obj1, object obj2)
		{
			return !(obj1 == obj2);
		}

		public static bool operator ==(object obj1, IMAccount obj2)
		{
			if (obj1 == (object)obj2)
			{
				return true;
			}
			if (obj1 == null || (object)obj2 == null)
			{
				return false;
			}
			// The arguments are swapped so the IMAccount Equals(object) override decides, rather
			// than obj1's own Equals.
			return obj2.Equals(obj1);
		}

		public static bool operator !=(object obj1, IMAccount obj2)
		{
			return !(obj1 == obj2);
		}
	}
}
