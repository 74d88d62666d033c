namespace QuadeNix.Revit.ReinforcementTools.Forms.UI.Tracking
{
    /// <summary>
    /// Interface that defines object for tracking changes to its properties.
    /// </summary>
    public interface IChangeTracking
    {
        /// <summary>
        /// Gets a value that indicates whether an object's properties changed.
        /// </summary>
        /// <returns><c>true</c> if an object's properties changed; otherwise, <c>false</c>.</returns>
        bool HasChanges { get; }

        /// <summary>
        /// Accepts the changes from an object's properties. When this method is called on
        /// an object, it also calls the <see cref="AcceptChanges"/> method 
        /// of any child objects.
        /// </summary>
        void AcceptChanges();
    }

    /// <summary>
    /// Interface that defines an object that supports rejecting changes to its properties.
    /// </summary>
    public interface IRevertibleChangeTracking : IChangeTracking
    {
        /// <summary>
        /// Rejects the changes from an object's properties. When this method is called on
        /// an object, it also calls the <see cref="RejectChanges"/> method 
        /// of any child objects.
        /// </summary>
        void RejectChanges();
    }
}
