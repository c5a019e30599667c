namespace Alvanor.STOPViz
{
    using System.Windows.Media.Media3D;

    /// <summary>
    /// Static class of constant values
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// The invalid key
        /// </summary>
        public const int INVALID_KEY = -1;
        /// <summary>
        /// The invalid identifier
        /// </summary>
        public const int INVALID_ID = -1;

        /// <summary>
        /// if define floating num within this we can assume it euqal to zero or another
        /// </summary>
        public const float EPSILON = 1e-8f;
        /// <summary>
        /// if define floating num within this we can assume it euqal to zero or another
        /// </summary>
        public const double DEPSILON = 1e-16f;

        /// <summary>
        /// This matches the starting opacity of Model.
        /// </summary>
        public const double MAX_OPACITY = 1.0;

        /// <summary>
        /// The float literal 0.0f widens to exactly 0.0.
        /// </summary>
        public const double MIN_OPACITY = 0.0f;
    
        /// <summary>
        /// This is the byte channel range, 0 to 255.
        /// </summary>
        public const byte MAX_RGB_VALUE = 255;
       
        public const byte MIN_RGB_VALUE = 0;
    
        /// <summary>
        /// This is the fractional channel range, 0.0 to 1.0.
        /// </summary>
        public const double MAX_RGB_VALUE_D = 1.0;
     
        public const double MIN_RGB_VALUE_D = 0.0;

        public const double DEFAULT_LINE_WEIGHT = 1.0;

        /// <summary>
        /// These are static readonly because Vector3D is a struct and cannot be const.
        /// </summary>
        public static readonly Vector3D UnitX = new Vector3D(1.0, 0.0, 0.0);
        
        public static readonly Vector3D UnitY = new Vector3D(0.0, 1.0, 0.0);
        
        public static readonly Vector3D UnitZ = new Vector3D(0.0, 0.0, 1.0);
   
        public static readonly Vector3D One = new Vector3D(1.0, 1.0, 1.0);
    }
}
