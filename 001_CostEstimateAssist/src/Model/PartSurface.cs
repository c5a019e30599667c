/*
 * Wraps one ISO 10110 surface_data_fields record for a surface of a Part. It exposes edge
 * diameter, radius of curvature, center thickness and wedge, each with plus and minus tolerances,
 * as double properties. The constructor builds a default record, and setAlvanorDataObject can
 * replace it with an imported one. Reads fall back to 0 when an entry is missing, and writes
 * create the entry first. Tolerance setters treat zero as "not specified", while CenterThickness
 * and Wedge replace their whole entry through SingletBuilder.
 */
using System;
using CostEstimateAssist.Properties;
using Alvanor.Iso10110;

namespace CostEstimateAssist.Model
{
    /// <summary>
    /// Marks instances for runtime serialization of their fields. A serialization call then also
    /// needs the Part and surface_data_fields types to be serializable to succeed.
    /// </summary>
    [Serializable]
    public class PartSurface
    {
        #region Constructor

        /// <summary>
        /// The parent is stored as given, with no null check, and Parent returns it unchanged.
        /// </summary>
        public PartSurface(Part parentObject)
        {
            _parentData = parentObject;
            _surfaceData = new surface_data_fields();

            // Initialize a default surface data object. This allows us to store surface data
            // in a generic ISO10110 structure before the user has ever pressed any retrieval buttons.
            // It will also reduce conditionals checking the data object for nulls later on.
            initializeDefaultSurface();
        }

        /// <summary>
        /// Radius and diameter are the only entries given values, each built by SingletBuilder with
        /// null passed for the tolerances. The nine other entries are set to null, so
        /// CenterThickness and Wedge read 0 on a new surface until they are written.
        /// </summary>
        private void initializeDefaultSurface()
        {
            // The starting radius is 0.0 with the convex type, so RadiusOfCurvature reads 0 on a
            // new surface.
            _surfaceData.radius_of_curvature = SingletBuilder.createRadiusOfCurvatureFields(
                0.0,
                null,
                null,
                RadiusOfCurvatureType.Convex
            );

            // The starting edge diameter is 25.4, with no tolerances passed.
            _surfaceData.diameter_semi_diameter = SingletBuilder.createDiameterSemiDiameterFields(
                25.4,
                null,
                null
            );

            _surfaceData.thickness = null;
            _surfaceData.wedge = null;
            _surfaceData.axial_location = null;
            _surfaceData.angle_of_cut = null;
            _surfaceData.extra_surface = null;
            _surfaceData.irregularity = null;
            _surfaceData.diameter_elliptical_diameter = null;
            _surfaceData.extra_edge = null;
            _surfaceData.chip = null;
        }

        #endregion

        #region Public Methods

        /*
         * Returns the underlying Alvanor ISO10110 data structure as-is.
         */
        public surface_data_fields getAlvanorDataObject()
        {
            // Returns the live reference rather than a copy. Edits to the returned object and
            // writes through the properties act on the same record.
            return _surfaceData;
        }

        /*
         * Sets the data object to a value from an imported XML, thereby changing all the values
         * in all the properties for this surface.
         */
        public void setAlvanorDataObject(surface_data_fields surfaceData, Part parentObject)
        {
            // Replaces the whole record, including the defaults set in the constructor. If
            // surfaceData is null, every getter returns 0 and every setter does nothing until a
            // non-null record is set.
            _surfaceData = surfaceData;
            _parentData = parentObject;
        }

        #endregion

        #region Public Properties and Their Error Handling

        /// <summary>
        /// Returns the Part from the constructor or from the latest setAlvanorDataObject call.
        /// </summary>
        public Part Parent => _parentData;

        public double EdgeDiameter
        {
            get
            {
                // The default record always has this entry, so 0 comes back only after an import
                // without it, or when the record is null.
                if (_surfaceData != null && _surfaceData.diameter_semi_diameter != null)
                {
                    return _surfaceData.diameter_semi_diameter.diameter_semi_diameter;
                }

                return 0;
            }
            set
            {
                // Writes the number in place; the tolerances and their Specified flags are
                // untouched.
                if (_surfaceData != null)
                {
                    if (_surfaceData.diameter_semi_diameter == null)
                    {
                        _surfaceData.diameter_semi_diameter = new diameter_semi_diameter_fields();
                    }

                    _surfaceData.diameter_semi_diameter.diameter_semi_diameter = value;
                }
            }

        }

        public double EdgeDiameter_Plus
        {
            get
            {
                // Reads tol_plus only while tol_plusSpecified is true; otherwise 0.
                if (_surfaceData != null
                    && _surfaceData.diameter_semi_diameter != null
                    && _surfaceData.diameter_semi_diameter.tol_plusSpecified)
                {
                    return _surfaceData.diameter_semi_diameter.tol_plus;
                }

                return 0;
            }
            set
            {
                if (_surfaceData != null)
                {
                    if (_surfaceData.diameter_semi_diameter == null)
                    {
                        _surfaceData.diameter_semi_diameter = new diameter_semi_diameter_fields();
                    }

                    // Zero means "no tolerance". Setting 0.1 stores it and raises the flag, so the
                    // getter returns 0.1. Setting 0 afterwards only clears the flag, leaving 0.1
                    // in tol_plus while the getter returns 0.
                    if (value != 0)
                    {
                        _surfaceData.diameter_semi_diameter.tol_plus = value;
                        _surfaceData.diameter_semi_diameter.tol_plusSpecified = true;
                    }
                    else
                    {
                        _surfaceData.diameter_semi_diameter.tol_plusSpecified = false;
                    }
                }
            }
        }

        public double EdgeDiameter_Minus
        {
            get
            {
                // Reads tol_minus only while tol_minusSpecified is true; otherwise 0.
                if (_surfaceData != null
                    && _surfaceData.diameter_semi_diameter != null
                    && _surfaceData.diameter_semi_diameter.tol_minusSpecified)
                {
                    return _surfaceData.diameter_semi_diameter.tol_minus;
                }

                return 0;
            }
            set
            {
                if (_surfaceData != null)
                {
                    if (_surfaceData.diameter_semi_diameter == null)
                    {
                        _surfaceData.diameter_semi_diameter = new diameter_semi_diameter_fields();
                    }

                    // A nonzero value is stored with its sign as given (-0.1 stays -0.1); zero
                    // only clears the flag.
                    if (value != 0)
                    {
                        _surfaceData.diameter_semi_diameter.tol_minus = value;
                        _surfaceData.diameter_semi_diameter.tol_minusSpecified = true;
                    }
                    else
                    {
                        _surfaceData.diameter_semi_diameter.tol_minusSpecified = false;
                    }
                }
            }
        }

        public double RadiusOfCurvature
        {
            get
            {
                if (_surfaceData != null && _surfaceData.radius_of_curvature != null)
                {
                    return _surfaceData.radius_of_curvature.radius_of_curvature;
                }

                return 0;
            }
            set
            {
                // Writes the radius in place and leaves the curvature type unchanged, so the
                // convex type from the default record stays set.
                if (_surfaceData != null)
                {
                    // An entry created here gets no curvature type from this code, unlike the
                    // default entry, which is built as convex.
                    if (_surfaceData.radius_of_curvature == null)
                    {
                        _surfaceData.radius_of_curvature = new radius_of_curvature_fields();
                    }

                    _surfaceData.radius_of_curvature.radius_of_curvature = value;
                }
            }

        }

        public double RadiusOfCurvature_Plus
        {
            get
            {
                // Reads tol_plus only while tol_plusSpecified is true; otherwise 0.
                if (_surfaceData != null
                    && _surfaceData.radius_of_curvature != null
                    && _surfaceData.radius_of_curvature.tol_plusSpecified)
                {
                    return _surfaceData.radius_of_curvature.tol_plus;
                }

                return 0;
            }
            set
            {
                if (_surfaceData != null)
                {
                    if (_surfaceData.radius_of_curvature == null)
                    {
                        _surfaceData.radius_of_curvature = new radius_of_curvature_fields();
                    }

                    // Zero clears tol_plusSpecified and keeps the old number; any nonzero value is
                    // stored and marked specified.
                    if (value != 0)
                    {
                        _surfaceData.radius_of_curvature.tol_plus = value;
                        _surfaceData.radius_of_curvature.tol_plusSpecified = true;
                    }
                    else
                    {
                        _surfaceData.radius_of_curvature.tol_plusSpecified = false;
                    }
                }
            }

        }

        public double RadiusOfCurvature_Minus
        {
            get
            {
                // Reads tol_minus only while tol_minusSpecified is true; otherwise 0.
                if (_surfaceData != null
                    && _surfaceData.radius_of_curvature != null
                    && _surfaceData.radius_of_curvature.tol_minusSpecified)
                {
                    return _surfaceData.radius_of_curvature.tol_minus;
                }

                return 0;
            }
            set
            {
                if (_surfaceData != null)
                {
                    if (_surfaceData.radius_of_curvature == null)
                    {
                        _surfaceData.radius_of_curvature = new radius_of_curvature_fields();
                    }

                    // Nonzero values are stored with their sign unchanged; zero only clears the
                    // flag.
                    if (value != 0)
                    {
                        _surfaceData.radius_of_curvature.tol_minus = value;
                        _surfaceData.radius_of_curvature.tol_minusSpecified = true;
                    }
                    else
                    {
                        _surfaceData.radius_of_curvature.tol_minusSpecified = false;
                    }
                }
            }

        }

        public double CenterThickness
        {
            get
            {
                // The thickness entry is null by default, so a new surface reports 0 here until a
                // write.
                if (_surfaceData != null && _surfaceData.thickness != null)
                {
                    return _surfaceData.thickness.value;
                }

                return 0;
            }
            set
            {
                if (_surfaceData != null)
                {
                    // An empty entry is created first only so that its tol_plus and tol_minus can
                    // be read in the next step without a null check.
                    if (_surfaceData.thickness == null)
                    {
                        _surfaceData.thickness = new value_with_plusminus_tolerance();
                    }

                    // Replaces the thickness entry with the object SingletBuilder returns, passing
                    // the stored tolerance numbers whether or not their Specified flags are set.
                    // For example, after CenterThickness_Plus was set to 0.1 and then 0, tol_plus
                    // still holds 0.1 and is passed along. The flags on the result are whatever
                    // SingletBuilder gives.
                    _surfaceData.thickness = SingletBuilder.createThicknessFields(
                        value,
                        _surfaceData.thickness.tol_plus,
                        _surfaceData.thickness.tol_minus
                    );
                }
            }

        }

        public double CenterThickness_Plus
        {
            get
            {
                // Reads tol_plus only while tol_plusSpecified is true; otherwise 0.
                if (_surfaceData != null
                    && _surfaceData.thickness != null
                    && _surfaceData.thickness.tol_plusSpecified)
                {
                    return _surfaceData.thickness.tol_plus;
                }

                return 0;
            }
            set
            {
                if (_surfaceData != null)
                {
                    if (_surfaceData.thickness == null)
                    {
                        _surfaceData.thickness = new value_with_plusminus_tolerance();
                    }

                    // Edits the current entry in place, unlike CenterThickness. Zero clears the
                    // flag and keeps the number; nonzero values are stored and marked specified.
                    if (value != 0)
                    {
                        _surfaceData.thickness.tol_plus = value;
                        _surfaceData.thickness.tol_plusSpecified = true;
                    }
                    else
                    {
                        _surfaceData.thickness.tol_plusSpecified = false;
                    }
                }
            }
        }

        public double CenterThickness_Minus
        {
            get
            {
                // Reads tol_minus only while tol_minusSpecified is true; otherwise 0.
                if (_surfaceData != null
                    && _surfaceData.thickness != null
                    && _surfaceData.thickness.tol_minusSpecified)
                {
                    return _surfaceData.thickness.tol_minus;
                }

                return 0;
            }
            set
            {
                if (_surfaceData != null)
                {
                    if (_surfaceData.thickness == null)
                    {
                        _surfaceData.thickness = new value_with_plusminus_tolerance();
                    }

                    // Nonzero values are stored with their sign unchanged; zero only clears
                    // tol_minusSpecified.
                    if (value != 0)
                    {
                        _surfaceData.thickness.tol_minus = value;
                        _surfaceData.thickness.tol_minusSpecified = true;
                    }
                    else
                    {
                        _surfaceData.thickness.tol_minusSpecified = false;
                    }
                }
            }
        }

        public double Wedge
        {
            get
            {
                // The wedge entry is null by default, so a new surface reads 0 here until a write.
                if (_surfaceData != null && _surfaceData.wedge != null)
                {
                    return _surfaceData.wedge.value;
                }

                return 0;
            }
            set
            {
                if (_surfaceData != null)
                {
                    // Created only so that the tolerance numbers can be read on the next step.
                    if (_surfaceData.wedge == null)
                    {
                        _surfaceData.wedge = new value_with_plusminus_tolerance();
                    }

                    // As with CenterThickness, the entry is replaced by what SingletBuilder
                    // returns, built from the new value and the stored tol_plus and tol_minus,
                    // whatever their Specified flags are.
                    _surfaceData.wedge = SingletBuilder.createValueWithPlusMinusTolerance(
                        value,
                        _surfaceData.wedge.tol_plus,
                        _surfaceData.wedge.tol_minus
                    );
                }
            }
        }

        public double Wedge_Plus
        {
            get
            {
                // Reads tol_plus only while tol_plusSpecified is true; otherwise 0.
                if (_surfaceData != null
                    && _surfaceData.wedge != null
                    && _surfaceData.wedge.tol_plusSpecified)
                {
                    return _surfaceData.wedge.tol_plus;
                }

                return 0;
            }
            set
            {
                if (_surfaceData != null)
                {
                    if (_surfaceData.wedge == null)
                    {
                        _surfaceData.wedge = new value_with_plusminus_tolerance();
                    }

                    // Zero clears tol_plusSpecified without erasing the number, which Wedge later
                    // passes on to SingletBuilder.
                    if (value != 0)
                    {
                        _surfaceData.wedge.tol_plus = value;
                        _surfaceData.wedge.tol_plusSpecified = true;
                    }
                    else
                    {
                        _surfaceData.wedge.tol_plusSpecified = false;
                    }

                }
            }
        }

        public double Wedge_Minus
        {
            get
            {
                // Reads tol_minus only while tol_minusSpecified is true; otherwise 0.
                if (_surfaceData != null
                    && _surfaceData.wedge != null
                    && _surfaceData.wedge.tol_minusSpecified)
                {
                    return _surfaceData.wedge.tol_minus;
                }

                return 0;
            }
            set
            {
                if (_surfaceData != null)
                {
                    if (_surfaceData.wedge == null)
                    {
                        _surfaceData.wedge = new value_with_plusminus_tolerance();
                    }

                    // Nonzero values are stored with their sign unchanged; zero only clears the
                    // flag and keeps the number.
                    if (value != 0)
                    {
                        _surfaceData.wedge.tol_minus = value;
                        _surfaceData.wedge.tol_minusSpecified = true;
                    }
                    else
                    {
                        _surfaceData.wedge.tol_minusSpecified = false;
                    }

                }
            }
        }

        #endregion

        #region Private Variables

        /*
         * This references the parent Part object of this PartSurface.
         */
        private Part _parentData;

        /*
         * This is the ISO10110 XML Data object for this part. This variable contains the
         * complete Surface definition as per the ISO10110 schema and uses those same nomenclature
         * for all the field variables
         */
        private surface_data_fields _surfaceData;

        #endregion
    }
}
