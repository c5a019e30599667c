namespace ZENRIZA
{
    /// <summary>
    /// Objects form a parent-child tree used for cleanup. A child added through AddChild is
    /// expected to report that object as its Parent.
    /// </summary>
    public interface IZAPI_BaseObject
	{
        /// <summary>
        /// The interface's parent.  This is used for memory cleanup and must be set correctly.
        /// </summary>
        IZAPI_BaseObject Parent { get; }

        /// <summary>
        /// Adds the specified child as a child of this object.
        /// </summary>
        /// <param name="child">The child.</param>
        void AddChild(IZAPI_BaseObject child);

        /// <summary>
        /// Internal method to remove the specified child from this object's list of children for use in cleanup.
		/// </summary>
		/// <param name="child">The child to remove from children.</param>
        void RemoveChild(IZAPI_BaseObject child);

		/// <summary>
		/// Internal method used to cleanup this object when a STARSystem is being disconnected.
		/// </summary>
		void Disconnect();
	}
}
