namespace DRADEREX.Profile
{
	/// <summary>Carries a change that is about to be made to a profile; setting <see cref="Cancel"/> stops it.</summary>
	public class ProfileChangingArgs : ProfileChangedArgs
	{
		public ProfileChangingArgs(ProfileChangeType changeType, string section, string entry, object value)
			: base(changeType, section, entry, value)
		{
		}

		public bool Cancel { get; set; }
	}
}
