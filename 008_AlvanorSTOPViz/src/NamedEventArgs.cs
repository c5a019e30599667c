namespace Alvanor.STOPViz
{
    using System;

    /// <summary>
    /// Generic Event Args - for handling event scenarios
    /// where literal string cannot be used directly due to WPF bindings (e.g. data trigger)
    /// </summary>
    public class NamedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the name of the property.
        /// </summary>
        /// <value>
        /// The name of the property.
        /// </value>
        public string PropertyName { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="NamedEventArgs"/> class.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public NamedEventArgs(string propertyName)
        {
            // The private setter keeps the name fixed once the args are built.
            PropertyName = propertyName;
        }
    }
}
