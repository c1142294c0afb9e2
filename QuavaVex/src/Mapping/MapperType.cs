namespace QuavaVex.Mapping
{
    /// <summary>
    /// This enumerated type is a combination of currently mappers used under an object to
    /// object mapping. The being kinded constants is entered for a conveinience of an automatic
    /// sequence of a property setting in particular circimstances. Do not change any constant since
    /// the real mapping will changes as well.
    /// </summary>
    public enum MapperType
    {
        /// <summary>
        /// The values are fixed because, as stated above, renumbering them changes the real
        /// mapping.
        /// </summary>
        ObjectToObject = 1,
        /// <summary>
        /// Fixed value; changing it changes the mapping.
        /// </summary>
        DynamicToObject = 2,
    }
}
