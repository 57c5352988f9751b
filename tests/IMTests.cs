/*
 * Xunit tests for IMAccount cover value equality and hash codes, a DataContractSerializer round
 * trip, storage names on ItemAttribute and FieldAttribute matching the Constants fields, and fixed
 * numbers in the IM enums. Fill gives every account the same handles, so accounts differ only
 * where a test changes them.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Object;
using Xunit;

namespace PELDEBEX.ServerCluster.IM.Tests
{
	public class IMTests
	{
		/// <summary>
		/// Adds no members, so an inequality against it can come only from the type, not from field
		/// values.
		/// </summary>
		private class DerivedAccount : IMAccount
		{
		}

		/// <summary>
		/// Generic so that a DerivedAccount comes back with its own type.
		/// </summary>
		private static T Fill<T>(T account, Guid id, Guid entityId) where T : IMAccount
		{
			account.Id = id;
			account.EntityType = EntityType.Contact;
			account.EntityId = entityId;
			account.Skype = "a.skype";
			account.Facebook = "a.fb";
			account.Twitter = "@a";
			account.LinkedIn = "a-in";
			return account;
		}

		[Fact]
		public void AccountsCompareByValue()
		{
			Guid id = Guid.NewGuid();
			Guid entityId = Guid.NewGuid();
			IMAccount first = Fill(new IMAccount(), id, entityId);
			IMAccount second = Fill(new IMAccount(), id, entityId);
			Assert.True(first.Equals(second));
			Assert.True(first == second);
			Assert.Equal(first.GetHashCode(), second.GetHashCode());

			second.LinkedIn = "other";
			Assert.False(first.Equals(second));
			Assert.True(first != second);
			IMAccount otherId = Fill(new IMAccount(), Guid.NewGuid(), entityId);
			Assert.False(first.Equals(otherId));
			Assert.True(first != otherId);

			// The cast picks the IMAccount overload of Equals; a null argument must give false
			// rather than throw.
			Assert.False(first.Equals((IMAccount)null));
			Assert.False(first == null);
			IMAccount none = null;
			IMAccount noneEither = null;
			// With both operands null, == must return true without calling a member on either.
			Assert.True(none == noneEither);
			// Casting to object picks Equals(object); equal values held in a subtype must still
			// compare unequal.
			Assert.False(first.Equals((object)Fill(new DerivedAccount(), id, entityId)));
		}

		[Fact]
		public void AccountSurvivesDataContractRoundTrip()
		{
			IMAccount account = Fill(new IMAccount(), Guid.NewGuid(), Guid.NewGuid());
			DataContractSerializer serializer = new DataContractSerializer(typeof(IMAccount));
			MemoryStream stream = new MemoryStream();
			serializer.WriteObject(stream, account);
			stream.Position = 0;
			IMAccount copy = (IMAccount)serializer.ReadObject(stream);
			Assert.Equal(account, copy);
		}

		[Fact]
		public void StorageNamesMatchAttributes()
		{
			Assert.Equal(Constants.IMAccountTable, typeof(IMAccount).GetCustomAttribute<ItemAttribute>().Name);
			FieldInfo[] names = typeof(Constants.IMAccount).GetFields();
			// Each public field of Constants.IMAccount is named after an IMAccount property and
			// holds its column name; six are expected.
			Assert.Equal(6, names.Length);
			foreach (FieldInfo name in names)
			{
				FieldAttribute field = typeof(IMAccount).GetProperty(name.Name).GetCustomAttribute<FieldAttribute>();
				// GetValue(null) reads the static field.
				Assert.Equal((string)name.GetValue(null), field.Name);
			}
			Assert.Equal(typeof(EntityType), typeof(IMAccount).GetProperty("EntityType").GetCustomAttribute<FieldAttribute>().Type);
		}

		[Fact]
		public void EnumsKeepTheirNumbersAndDescriptions()
		{
			// Exactly five members, numbered 0 to 4 in order.
			Assert.Equal(new int[] { 0, 1, 2, 3, 4 }, (int[])Enum.GetValuesAsUnderlyingType<IMAccountType>());
			Assert.Equal(6, (int)PresenceStatus.OnThePhone);
			Assert.Equal(7, (int)PresenceStatus.OutToLunch);
			DescriptionAttribute description = typeof(IMAccountType).GetField("LcsSip").GetCustomAttribute<DescriptionAttribute>();
			Assert.Equal("Office Communicator", description.Description);
		}
	}
}
