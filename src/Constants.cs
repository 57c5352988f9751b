/*
 * Holds the string names of the IMAccount table and its columns, matching the names given in the
 * Field attributes on IMAccount's properties.
 */
namespace PELDEBEX.ServerCluster.IM
{
	public class Constants
	{
		public const string IMAccountTable = "IMAccount";

		public class IMAccount
		{
			public const string Facebook = "Facebook";

			public const string Twitter = "Twitter";

			public const string LinkedIn = "LinkedIn";

			public const string EntityType = "EntityType";

			public const string EntityId = "EntityId";

			public const string Skype = "Skype";
		}
	}
}
