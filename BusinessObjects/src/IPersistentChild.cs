using Common;


namespace BusinessObjects
{
    /// <summary>
    /// Contract for rows saved and deleted together with a parent record, which is linked through
    /// ParentField.
    /// </summary>
    public interface IPersistentChild
    {
        /// <summary>
        /// Parent ID.
        /// </summary>
        int ParentId { get; set; }

        /// <summary>
        /// Parent field of this object's table.
        /// </summary>
        string ParentField { get; }

        /// <summary>
        /// Ensures the instance is valid for saving; if not throws an exception
        /// containing the relevant information.
        /// </summary>
        void ValidateForSave();

        /// <summary>
        /// Does any repairs that would allow the object to be in a consistent
        /// state.
        /// </summary>
        void SaveCompleted();

        /// <summary>
        /// Gets the identity field.
        /// </summary>
        string IdentityField { get; }

        /// <summary>
        /// Identity value.
        /// </summary>
        int Identity { get; set; }

        /// <summary>
        /// Pesists this instance in the database.
        /// </summary>
        void Save(ISystemService service);

        /// <summary>
        /// Deletes this instance from the database.
        /// </summary>
        void Delete(ISystemService service);
    }
}
