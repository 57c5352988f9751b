using System;

namespace PELDEBEX.ServerCluster.Object
{
	/// <summary>
	/// Marks a class as a stored item; Name is its table name. The flag and the field list are
	/// kept as given for the storage layer that reads them.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ItemAttribute : Attribute
	{
		private readonly string name;

		private readonly bool flag;

		private readonly string[] fields;

		public ItemAttribute(string name, bool flag, string[] fields)
		{
			this.name = name;
			this.flag = flag;
			this.fields = fields;
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public bool Flag
		{
			get
			{
				return flag;
			}
		}

		public string[] Fields
		{
			get
			{
				return fields;
			}
		}
	}

	/// <summary>
	/// Marks a property as a stored field; Name is its column name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class FieldAttribute : Attribute
	{
		private readonly string name;

		private Type type;

		public FieldAttribute(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public Type Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
			}
		}
	}
}
