namespace DRADEREX.Profile
{
	/// <summary>Carries what changed in a profile: the type of change, the section, the entry and the value.</summary>
	public class ProfileChangedArgs : System.EventArgs
	{
		public ProfileChangedArgs(ProfileChangeType changeType, string section, string entry, object value)
		{
			ChangeType = changeType;
			Section = section;
			Entry = entry;
			Value = value;
		}

		public ProfileChangeType ChangeType { get; private set; }
		public string Section { get; private set; }
		public string Entry { get; private set; }
		public object Value { get; private set; }
	}
}
