/*
 * Builds two IMAccount objects from the same two Guids and command-line handles, then checks ==
 * and hash codes. It changes one handle and checks == again. Finally it writes the first account
 * to XML with DataContractSerializer, prints it and reads it back for an Equals check.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.IM.Example
{
	/// <summary>
	/// Uses IMAccount as a caller would: builds, compares and serializes accounts.
	/// Arguments: Skype, Facebook, Twitter and LinkedIn handles; a missing one stays null.
	/// </summary>
	public static class Program
	{
		private static IMAccount CreateAccount(string[] args, Guid id, Guid entityId)
		{
			IMAccount account = new IMAccount();
			account.Id = id;
			account.EntityType = EntityType.Contact;
			account.EntityId = entityId;
			account.Skype = args.Length > 0 ? args[0] : null;
			account.Facebook = args.Length > 1 ? args[1] : null;
			account.Twitter = args.Length > 2 ? args[2] : null;
			account.LinkedIn = args.Length > 3 ? args[3] : null;
			return account;
		}

		public static void Main(string[] args)
		{
			Guid id = Guid.NewGuid();
			Guid entityId = Guid.NewGuid();
			IMAccount first = CreateAccount(args, id, entityId);
			IMAccount second = CreateAccount(args, id, entityId);
			Console.WriteLine("Same values ==: " + (first == second));
			Console.WriteLine("Same hash code: " + (first.GetHashCode() == second.GetHashCode()));
			// With no Skype argument the handle is null, and the concatenation gives just
			// ".changed", so the accounts still differ.
			second.Skype = second.Skype + ".changed";
			Console.WriteLine("After changing Skype ==: " + (first == second));

			DataContractSerializer serializer = new DataContractSerializer(typeof(IMAccount));
			MemoryStream stream = new MemoryStream();
			serializer.WriteObject(stream, first);
			Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));
			// WriteObject leaves the position at the end of the stream; without this rewind
			// ReadObject would find no data.
			stream.Position = 0;
			IMAccount copy = (IMAccount)serializer.ReadObject(stream);
			Console.WriteLine("Copy equals the first: " + copy.Equals(first));
		}
	}
}
