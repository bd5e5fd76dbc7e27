namespace Talmezo.Server.SpoolerSettings
{
	/// <summary>
	/// JobEvent enum
	/// </summary>
	public enum JobEvent
	{
		/// <summary>
		/// SubmittedJobEvent
		/// </summary>
		SubmittedJobEvent,
		/// <summary>
		/// NewJobEvent
		/// </summary>
		NewJobEvent,
		/// <summary>
		/// JobInfoEvent
		/// </summary>
		JobInfoEvent,
		/// <summary>
		/// BatchExpireJobEvent	
		/// </summary>
		BatchExpireJobEvent,
		/// <summary>
		/// DeleteJobEvent
		/// </summary>
		DeleteJobEvent,
		/// <summary>
		/// PurgeJobEvent
		/// </summary>
		PurgeJobEvent,
	}
}
