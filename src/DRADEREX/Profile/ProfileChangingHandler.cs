namespace DRADEREX.Profile
{
	/// <summary>Represents a method that will handle the ProfileChanging event of a profile.</summary>
	public delegate void ProfileChangingHandler(object sender, ProfileChangingArgs e);
}
