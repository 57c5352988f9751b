namespace PELDEBEX.ServerCluster.Object
{
	/// <summary>
	/// The kind of entity that an object belongs to.
	/// </summary>
	public enum EntityType
	{
		Unknown,
		User,
		Contact
	}
}
