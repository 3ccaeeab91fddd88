namespace DRADEREX.Profile
{
    /// <summary>Identifies what type of change occurred in the profile.</summary>
    public enum ProfileChangeType
    {
        /// <summary>The name of the profile changed.</summary>
        Name,
        /// <summary>The read-only state of the profile changed.</summary>
        ReadOnly,
        /// <summary>A value was set in one of the sections.</summary>
        SetValue,
        /// <summary>An entry was removed from a section.</summary>
        RemoveEntry,
        /// <summary>A section was removed from the profile.</summary>
        RemoveSection,
        /// <summary>Some other type of change occured that does not fall in the defined categories.</summary>
        Other
    }
}
