/*
 * Wraps one ISO 10110 material_data_fields record from the Alvanor.Iso10110 library and exposes
 * its values and tolerances as flat string, double and int properties for the owning Part. The
 * constructor fills a default record, and setAlvanorDataObject can later swap in an imported one.
 * Each value property reads and writes straight through to whichever record is current, so edits
 * made through the properties show up in the object that getAlvanorDataObject returns. Getters
 * fall back to 0 or "" when the record or a sub-entry is missing, and setters create missing
 * sub-entries on first write.
 */
using System;
using Alvanor.Iso10110;

namespace CostEstimateAssist.Model
{
    public class PartMaterial
    {
        #region Constructor

        /// <summary>
        /// Builds a fresh record and loads defaults, so a new material reports a material code and
        /// a thickness of 5.0 before anything is imported. parentObject is stored as given, with no
        /// null check.
        /// </summary>
        public PartMaterial(Part parentObject)
        {
            _parentData = parentObject;
            _materialData = new material_data_fields();

            initializeDefaultMaterial();
        }

        /// <summary>
        /// Only material_type and thickness get values. Abbe, bubbles, index of refraction,
        /// inhomogeneity and stress birefringence are set to null, so their getters return 0 until
        /// a setter creates the sub-entry. Thickness is built by SingletBuilder with null passed
        /// for both tolerances.
        /// </summary>
        private void initializeDefaultMaterial()
        {
            // Default material code, kept as written; assigning Material overwrites it.
            _materialData.material_type = "7980_0F"; // default material
            _materialData.thickness = SingletBuilder.createThicknessFields(
                5.0,
                null,
                null
            );
            _materialData.abbe = null;
            _materialData.bubbles = null;
            _materialData.index_of_refraction = null;
            _materialData.inhomogeneity = null;
            _materialData.stress_birefringence = null;
        }

        #endregion

        #region Public Properties and Their Error Handling

        /// <summary>
        /// Returns the Part passed to the constructor, or the one passed to the latest
        /// setAlvanorDataObject call.
        /// </summary>
        public Part Parent => _parentData;

        /// <summary>
        /// Returns the underlying Alvanor ISO10110 data structure as-is
        /// </summary>
        public material_data_fields getAlvanorDataObject()
        {
            // Returns the live reference rather than a copy. Changes the caller makes to the
            // returned object alter what every property here reports, and writes through the
            // properties alter the returned object.
            return _materialData;
        }

        /// <summary>
        /// Sets the data object to a value from an imported XML, thereby changing all the values
        /// in all the properties for this part.
        /// </summary>
        /// <param name="dataObject"></param>
        public void setAlvanorDataObject(material_data_fields dataObject, Part parentObject)
        {
            // Replaces the whole record, dropping the defaults and any earlier edits without
            // merging them. If dataObject is null, every getter then returns 0 or "", and every
            // setter does nothing until a non-null record is set again.
            _materialData = dataObject;
            // The parent is replaced together with the record, so Parent follows the latest
            // import.
            _parentData = parentObject;
        }

        /// <summary>
        /// Returns "" only when the whole record is missing. A record whose material_type is null
        /// returns null. A write while the record is null is silently dropped.
        /// </summary>
        public string Material
        {
            get
            {
                if (_materialData != null)
                {
                    return _materialData.material_type;
                }

                return "";
            }
            set
            {
                if (_materialData != null)
                {
                    _materialData.material_type = value;
                }
            }
        }

        /// <summary>
        /// Abbe Number for this material.
        /// </summary>
        public double Abbe
        {
            // Returns 0 both when abbe is absent and when it holds 0, so callers cannot tell the
            // two apart through this property.
            get
            {
                if (_materialData != null && _materialData.abbe != null)
                {
                    return _materialData.abbe.value;
                }

                return 0;
            }
            // The first write creates the abbe entry and sets only its value; tolerances stay as
            // the new object holds them until Abbe_Plus or Abbe_Minus is written.
            set
            {
                if (_materialData != null)
                {
                    if (_materialData.abbe == null)
                    {
                        _materialData.abbe = new value_with_plusminus_tolerance();
                    }

                    _materialData.abbe.value = value;
                }
            }
        }

        /// <summary>
        /// Positive tolerance around the Abbe number for this material.
        /// </summary>
        public double Abbe_Plus
        {
            // Reads tol_plus only while tol_plusSpecified is true, so a number left in tol_plus
            // with the flag cleared reads as 0.
            get
            {
                if (_materialData != null
                    && _materialData.abbe != null
                    && _materialData.abbe.tol_plusSpecified)
                {
                    return _materialData.abbe.tol_plus;
                }

                return 0;
            }
            set
            {
                if (_materialData != null)
                {
                    // Even a zero write creates the abbe entry. After Abbe_Plus = 0 on a default
                    // record, abbe is no longer null, although no value or flag has been set on
                    // it.
                    if (_materialData.abbe == null)
                    {
                        _materialData.abbe = new value_with_plusminus_tolerance();
                    }

                    // Zero means "no tolerance". Setting 0.002 stores it and raises the flag, so
                    // the getter returns 0.002. Setting 0 afterwards only clears the flag, leaving
                    // 0.002 in tol_plus while the getter returns 0. Any nonzero value, negative
                    // included, is stored as given.
                    if (value != 0)
                    {
                        _materialData.abbe.tol_plus = value;
                        _materialData.abbe.tol_plusSpecified = true;
                    }
                    else
                    {
                        _materialData.abbe.tol_plusSpecified = false;
                    }
                }
            }
        }

        /// <summary>
        /// Negative tolerance around the Abbe number for this material.
        /// </summary>
        public double Abbe_Minus
        {
            // Same flag rule as Abbe_Plus, on the tol_minus side.
            get
            {
                if (_materialData != null
                    && _materialData.abbe != null
                    && _materialData.abbe.tol_minusSpecified)
                {
                    return _materialData.abbe.tol_minus;
                }

                return 0;
            }
            set
            {
                if (_materialData != null)
                {
                    if (_materialData.abbe == null)
                    {
                        _materialData.abbe = new value_with_plusminus_tolerance();
                    }

                    // The value is stored with its sign unchanged: -0.002 stays -0.002, and 0.002
                    // stays positive. Zero only clears tol_minusSpecified.
                    if (value != 0)
                    {
                        _materialData.abbe.tol_minus = value;
                        _materialData.abbe.tol_minusSpecified = true;
                    }
                    else
                    {
                        _materialData.abbe.tol_minusSpecified = false;
                    }
                }
            }
        }

        /// <summary>
        /// Index of refraction of the material
        /// </summary>
        public double IndexOfRefraction
        {
            // Returns 0 while index_of_refraction is null, which is the state after construction.
            get
            {
                if (_materialData != null && _materialData.index_of_refraction != null)
                {
                    return _materialData.index_of_refraction.value;
                }

                return 0;
            }
            set
            {
                // The first write creates the entry and sets only its value, leaving the tolerance
                // fields to IndexOfRefraction_Plus and IndexOfRefraction_Minus.
                if (_materialData != null)
                {
                    if (_materialData.index_of_refraction == null)
                    {
                        _materialData.index_of_refraction = new value_with_plusminus_tolerance();
                    }

                    _materialData.index_of_refraction.value = value;
                }
            }
        }

        /// <summary>
        /// Positive tolerance around the index of refraction of the material
        /// </summary>
        public double IndexOfRefraction_Plus
        {
            // Reads tol_plus only while its Specified flag is set; otherwise 0.
            get
            {
                if (_materialData != null
                    && _materialData.index_of_refraction != null
                    && _materialData.index_of_refraction.tol_plusSpecified)
                {
                    return _materialData.index_of_refraction.tol_plus;
                }

                return 0;
            }
            set
            {
                if (_materialData != null)
                {
                    if (_materialData.index_of_refraction == null)
                    {
                        _materialData.index_of_refraction = new value_with_plusminus_tolerance();
                    }

                    // Same zero-clears-flag rule as Abbe_Plus. Writing 0 still creates the
                    // index_of_refraction entry if it was null.
                    if (value != 0)
                    {
                        _materialData.index_of_refraction.tol_plus = value;
                        _materialData.index_of_refraction.tol_plusSpecified = true;
                    }
                    else
                    {
                        _materialData.index_of_refraction.tol_plusSpecified = false;
                    }
                }
            }
        }

        /// <summary>
        /// Negative tolerance around the index of refraction of the material
        /// </summary>
        public double IndexOfRefraction_Minus
        {
            // Reads tol_minus only while its Specified flag is set; otherwise 0.
            get
            {
                if (_materialData != null
                    && _materialData.index_of_refraction != null
                    && _materialData.index_of_refraction.tol_minusSpecified)
                {
                    return _materialData.index_of_refraction.tol_minus;
                }

                return 0;
            }
            set
            {
                if (_materialData != null)
                {
                    if (_materialData.index_of_refraction == null)
                    {
                        _materialData.index_of_refraction = new value_with_plusminus_tolerance();
                    }

                    // A nonzero value is stored with its sign as given and marked specified; zero
                    // only clears the flag and leaves the old number in place.
                    if (value != 0)
                    {
                        _materialData.index_of_refraction.tol_minus = value;
                        _materialData.index_of_refraction.tol_minusSpecified = true;
                    }
                    else
                    {
                        _materialData.index_of_refraction.tol_minusSpecified = false;
                    }
                }
            }
        }

        /// <summary>
        /// Thickness of this part. Note that this does not correspond to the center thickness
        /// of the surfaces of this part.
        /// </summary>
        public double Thickness
        {
            get
            {
                // Reads the thickness kept in the material record, which starts at 5.0. The
                // surface thickness in PartSurface is a separate entry that this property never
                // reads or writes.
                if (_materialData != null && _materialData.thickness != null)
                {
                    return _materialData.thickness.value;
                }

                return 0;
            }
            set
            {
                // Writes the value in place, leaving tolerances and their Specified flags as they
                // were. PartSurface.CenterThickness instead rebuilds its entry.
                if (_materialData != null)
                {
                    if (_materialData.thickness == null)
                    {
                        _materialData.thickness = new value_with_plusminus_tolerance();
                    }

                    _materialData.thickness.value = value;
                }
            }
        }

        /// <summary>
        /// Positive tolerance around the thickness.
        /// </summary>
        public double Thickness_Plus
        {
            get
            {
                // Reads tol_plus only while tol_plusSpecified is true; otherwise 0.
                if (_materialData != null
                    && _materialData.thickness != null
                    && _materialData.thickness.tol_plusSpecified)
                {
                    return _materialData.thickness.tol_plus;
                }

                return 0;
            }
            set
            {
                if (_materialData != null)
                {
                    if (_materialData.thickness == null)
                    {
                        _materialData.thickness = new value_with_plusminus_tolerance();
                    }

                    // Zero clears tol_plusSpecified and leaves the stored number; any nonzero
                    // value is stored and marked specified.
                    if (value != 0)
                    {
                        _materialData.thickness.tol_plus = value;
                        _materialData.thickness.tol_plusSpecified = true;
                    }
                    else
                    {
                        _materialData.thickness.tol_plusSpecified = false;
                    }
                }
            }
        }

        /// <summary>
        /// Negative tolerance around the thickness.
        /// </summary>
        public double Thickness_Minus
        {
            get
            {
                // Reads tol_minus only while tol_minusSpecified is true; otherwise 0.
                if (_materialData != null
                    && _materialData.thickness != null
                    && _materialData.thickness.tol_minusSpecified)
                {
                    return _materialData.thickness.tol_minus;
                }

                return 0;
            }
            set
            {
                if (_materialData != null)
                {
                    if (_materialData.thickness == null)
                    {
                        _materialData.thickness = new value_with_plusminus_tolerance();
                    }

                    // Nonzero values are stored with their sign unchanged; zero only clears the
                    // flag.
                    if (value != 0)
                    {
                        _materialData.thickness.tol_minus = value;
                        _materialData.thickness.tol_minusSpecified = true;
                    }
                    else
                    {
                        _materialData.thickness.tol_minusSpecified = false;
                    }
                }
            }
        }

        /// <summary>
        /// The stress birefringence constant A.
        /// </summary>
        public double StressBirefringence_A
        {
            get
            {
                // Only constant A of the stress birefringence entry is exposed here. It reads 0
                // while the entry is null, as it is after construction.
                if (_materialData != null && _materialData.stress_birefringence != null)
                {
                    return _materialData.stress_birefringence.A;
                }

                return 0;
            }
            set
            {
                if (_materialData != null)
                {
                    // The first write creates a stress_birefringence_fields object and sets only
                    // A; its other members keep whatever the new object holds.
                    if (_materialData.stress_birefringence == null)
                    {
                        _materialData.stress_birefringence = new stress_birefringence_fields();
                    }

                    _materialData.stress_birefringence.A = value;
                }
            }
        }

        /// <summary>
        /// Number of bubbles allowed inside this part.
        /// </summary>
        public int Bubbles_N
        {
            get
            {
                // Returns N cast to int, or 0 while bubbles is null, as it is after construction.
                if (_materialData != null && _materialData.bubbles != null)
                {
                    return (int)_materialData.bubbles.N;
                }

                return 0;
            }
            set
            {
                // Bubbles_N and Bubbles_A share one bubbles entry, and the first write to either
                // creates it. Setting only Bubbles_N therefore leaves A at whatever the new object
                // holds.
                if (_materialData != null)
                {
                    if (_materialData.bubbles == null)
                    {
                        _materialData.bubbles = new bubbles_fields();
                    }

                    _materialData.bubbles.N = value;
                }
            }
        }

        /// <summary>
        /// The size of each bubble inside this part.
        /// </summary>
        public double Bubbles_A
        {
            get
            {
                // Reads A from the same bubbles entry as Bubbles_N. A zero size and a missing
                // entry both read as 0.
                if (_materialData != null && _materialData.bubbles != null)
                {
                    return _materialData.bubbles.A;
                }

                return 0;
            }
            set
            {
                if (_materialData != null)
                {
                    if (_materialData.bubbles == null)
                    {
                        _materialData.bubbles = new bubbles_fields();
                    }

                    _materialData.bubbles.A = value;
                }
            }
        }

        /// <summary>
        /// Inhomogeneity fields A constant.
        /// </summary>
        public double Inhomogeneity_A
        {
            get
            {
                // Reads A from the inhomogeneity entry, or 0 while that entry is null, as after
                // construction.
                if (_materialData != null && _materialData.inhomogeneity != null)
                {
                    return (int)_materialData.inhomogeneity.A;
                }

                return 0;
            }
            set
            {
                if (_materialData != null)
                {
                    // Inhomogeneity_A and Inhomogeneity_B share one inhomogeneity_fields entry,
                    // and the first write to either creates it.
                    if (_materialData.inhomogeneity == null)
                    {
                        _materialData.inhomogeneity = new inhomogeneity_fields();
                    }

                    _materialData.inhomogeneity.A = value;
                }
            }
        }

        /// <summary>
        /// Inhomogeneity fields B constant.
        /// </summary>
        public double Inhomogeneity_B
        {
            get
            {
                // Reads B from the shared inhomogeneity entry, or 0 while it is null.
                if (_materialData != null && _materialData.inhomogeneity != null)
                {
                    return (int)_materialData.inhomogeneity.B;
                }

                return 0;
            }
            set
            {
                if (_materialData != null)
                {
                    // Creates the shared entry if needed and sets only B, leaving A as it was.
                    if (_materialData.inhomogeneity == null)
                    {
                        _materialData.inhomogeneity = new inhomogeneity_fields();
                    }

                    _materialData.inhomogeneity.B = value;
                }
            }
        }

        #endregion

        #region Private Variables

        /// <summary>
        /// A reference to the parent part of this data object.
        /// </summary>
        private Part _parentData;

        /// <summary>
        /// This is the ISO10110 XML Data object for this part. This variable contains the
        /// complete Material definition as per the ISO10110 schema and uses those same nomenclature
        /// for all the field variables
        /// </summary>
        private material_data_fields _materialData;

        #endregion
    }
}
