/*
 * Enumerations for instant-messaging account kinds, session media types, presence statuses and
 * session lifecycle states, with Description attributes carrying display text for some of them.
 */
using System.ComponentModel;

namespace PELDEBEX.ServerCluster.IM
{
	public enum IMAccountType
	{
		/// <summary>
		/// LcsSip is 0, so the remaining members take 1 through 4 in declaration order.
		/// </summary>
		[Description("Office Communicator")]LcsSip= 0,
        [Description("MSN Messenger")]Msn,
        [Description("ICQ")]Icq,
        [Description("Yahoo")]Yahoo,
        [Description("Skype")]Skype,
	}

	/// <summary>
	/// type of a session
	/// </summary>
	public enum MediaType
	{
		[Description("Instant Message")]Message,
        [Description("Audio Call")]Audio,
        [Description("Audio/Video Call")]Video
	}

    public enum PresenceStatus
    {
        OffLine = 0,
        OnLine = 1,
        Away = 2,
        Idle = 3,
        Busy = 4,
        BeRightBack = 5,
        OnThePhone = 6,
        OutToLunch = 7
    }

    /// <summary>
    /// session state
    /// </summary>
    public enum SessionState
    {
        /// <summary>
        /// Unknown is 0, the default value of an unset SessionState.
        /// </summary>
        Unknown,
        Initializing,
        Established,
        TearedDown
    }
}
