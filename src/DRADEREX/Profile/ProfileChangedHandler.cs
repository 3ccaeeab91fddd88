namespace DRADEREX.Profile
{
	/// <summary>A delegate type for event notifications about the contents of a <see cref="Profile"/> having changed.</summary>
	public delegate void ProfileChangedHandler(object sender, ProfileChangedArgs e);
}
