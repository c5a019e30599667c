/*
 * Presents one ISO 10110 surface record from the Alvanor.Iso10110 library as a set of flat,
 * bindable properties, and raises OnPropertyChanged from the NotificationObject base after each
 * change. Each surface property reads through the one shared _surfaceData object and falls back to
 * 0, "None", "", null or true when the record or its sub-block is missing. Each setter follows the
 * same steps: it compares the new value with its own getter, creates the missing sub-block if
 * needed, writes, and then notifies. For fields backed by a Specified flag, writing zero clears
 * the flag instead of storing zero. The plano, convex and concave properties are coupled, and
 * setting plano zeroes the radius and conic values through their own setters. setAlvanorDataObject
 * can swap the whole record, after which every property reads the new object.
 */
using Alvanor.Iso10110;

namespace CostEstimateAssist.Model {
    /// <summary>
    /// This class provides a model interface for editing the surface data in a Part.
    /// </summary>
    public class PartSurface: NotificationObject {
        /// <summary>
        /// This is the iso10110 data object underlying this model
        /// </summary>
        private Alvanor.Iso10110.surface_data_fields _surfaceData = null;
        /// <summary>
        /// This is the Part that owns this surface.
        /// </summary>
        private Part _parentData;

        /// <summary>
        /// The default constructor for this class. In this case just initialize the
        /// Iso10110 object to default values.
        /// </summary>
        ///  <param name="parentObject">The part owning this surface.</param>
        public PartSurface(Part parentObject) {
            // Store a reference to the parent (owner) object.
            _parentData = parentObject;

            // Instantiate the Iso10110 surface data object.
            _surfaceData = new Alvanor.Iso10110.surface_data_fields();

            // Initialize those data fields.
            initializeDefaultSurface();
        }

        /// <summary>
        /// This function sets the surface data fields in the ISO10110 data structure
        /// to default values.
        /// </summary>
        private void initializeDefaultSurface() {
            // Initialize the ISO10110 data object to default values.
            _surfaceData.centering_tolerance = null;
            // Only clear_diameter, coating, edge_diameter and radius_of_curvature get sub-objects
            // here. Every block assigned null stays absent until one of its setters creates it, so
            // its getters return their fallbacks until then. The clear diameter starts at 10.0,
            // below the edge diameter's 15.0, and the builder receives null for the other two
            // arguments.
            _surfaceData.clear_diameter = SingletBuilder.createDiameterFields(10.0, null, null);
            // Because the coating block exists from the start, the Coating getter returns whatever
            // description the builder stored here instead of its "None" fallback for a missing
            // block.
            _surfaceData.coating = SingletBuilder.createCoatingFields("");
            // With conic left null, ConicConstant and its tolerances read 0. The first nonzero
            // write to any of them creates a fresh value_with_plusminus_tolerance block.
            _surfaceData.conic = null;
            // diameter_to_flat also starts absent, so DiameterToFlat and its two tolerances read 0
            // until a nonzero write creates the block.
            _surfaceData.diameter_to_flat = null;
            _surfaceData.edge_diameter = SingletBuilder.createDiameterFields(15.0, null, null);
            // form_tolerance starts absent. All six FormTol_* properties read 0 until one of them
            // is written with a nonzero value.
            _surfaceData.form_tolerance = null;
            _surfaceData.laser_damage = null;
            _surfaceData.protective_chamfer = null;
            // Because this block is non-null, IsConvex and IsPlano read its convex and plano flags
            // as the builder left them, not their fallback of true for a missing block. The radius
            // starts at 1000.0 with both tolerance arguments null.
            _surfaceData.radius_of_curvature = SingletBuilder.createRadiusOfCurvatureFields(1000.0, null, null, true, false);
            // surface_imperfection starts absent, so all seven SurfaceImperfection_* properties
            // read 0, including the int-typed counts.
            _surfaceData.surface_imperfection = null;
            _surfaceData.surface_parameters = null;
            // surface_type is a plain string with no sub-object, so SurfaceType returns this
            // literal directly until it is changed.
            _surfaceData.surface_type = "Standard Surface";
            // texture starts absent, so all three Texture_* properties read 0, including the
            // roughness, which has no Specified flag of its own.
            _surfaceData.texture = null;
        }

        /// <summary>
        /// Getter function for the surface parent object.
        /// </summary>
        public Part Parent {
            // Read-only. Only the constructor and setAlvanorDataObject change the owner.
            get { return _parentData; }
        }

        /// <summary>
        /// Access the underlying ISO10110 data object.
        /// </summary>
        public Alvanor.Iso10110.surface_data_fields getAlvanorDataObject() {
            // Returns the live instance held in _surfaceData. Edits made through it change what
            // every property here reads, but they raise no PropertyChanged, so bound views are not
            // refreshed by them.
            return _surfaceData;
        }

        /// <summary>
        /// Set the underlying ISO10110 data object.
        /// </summary>
        public void setAlvanorDataObject(Alvanor.Iso10110.surface_data_fields dataObject, Part parentObject) {
            // A null dataObject is accepted. With a null record every getter returns its fallback
            // (0, "None", "", null, or true for IsConvex and IsPlano). Every setter then skips the
            // write but still notifies whenever the value differs from that fallback.
            _surfaceData = dataObject;
            // Both fields change together and no PropertyChanged is raised for any property, so
            // bound views keep showing values from the previous record until something else
            // notifies them.
            _parentData = parentObject;
        }

        /// <summary>
        /// Privide a getter for the radius of curvature enabled flag, which is enabled
        /// whenever the surface is not plano.
        /// </summary>
        public bool IsRadiusOfCurvatureEnabled {
            get {
                // Has no backing field and depends only on IsPlano, so the IsPlano setter is the
                // only place that announces a change to it. With no record or no radius block,
                // IsPlano reads true and this reads false.
                return !IsPlano; // Enabled for concave and convex surfaces.
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the radius of curvature field.
        /// </summary>
        public double RadiusOfCurvature {
            get {
                // Returns the stored value without looking at the plano flag. A missing block and
                // a radius zeroed by IsPlano both read 0 here, so the two cases look the same to
                // callers.
                if (_surfaceData != null && _surfaceData.radius_of_curvature != null) {
                    return _surfaceData.radius_of_curvature.value;
                }
                return 0;
            }
            set {
                // Values are compared exactly with !=, so writing the same double again is a no-op
                // with no notification. NaN never equals itself, so a NaN write is always stored
                // and announced. Unlike the tolerance setters, 0 is stored as a real value.
                if (RadiusOfCurvature != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.radius_of_curvature == null) {
                            // Creating the block here also switches IsConvex and IsPlano from
                            // their missing-block fallback of true to whatever flags this newly
                            // constructed object holds.
                            _surfaceData.radius_of_curvature = new radius_of_curvature_fields();
                        }
                        _surfaceData.radius_of_curvature.value = value;
                    }
                    // Raised even when _surfaceData is null and nothing was stored. The getter
                    // then still reads 0, so each repeat of the same nonzero write notifies again.
                    OnPropertyChanged("RadiusOfCurvature");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the radius of curvature plus tolerance field.
        /// </summary>
        public double RadiusOfCurvature_Plus {
            get {
                // Reads tol_plus only while tol_plusSpecified is set. A cleared flag hides any old
                // number still held in tol_plus.
                if (_surfaceData != null && _surfaceData.radius_of_curvature != null && _surfaceData.radius_of_curvature.tol_plusSpecified) {
                    return _surfaceData.radius_of_curvature.tol_plus;
                }
                return 0;
            }
            set {
                if (RadiusOfCurvature_Plus != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.radius_of_curvature == null) {
                            _surfaceData.radius_of_curvature = new radius_of_curvature_fields();
                        }
                        // Zero means no tolerance. For example, writing 0.5 stores 0.5 and sets
                        // the flag, so the getter returns 0.5. Writing 0 afterwards only clears
                        // the flag: 0.5 stays in tol_plus, but the getter returns 0. Negative
                        // values count as nonzero and are stored as given, with no sign check.
                        if (value != 0) {
                            _surfaceData.radius_of_curvature.tol_plus = value;
                            _surfaceData.radius_of_curvature.tol_plusSpecified = true;
                        } else {
                            _surfaceData.radius_of_curvature.tol_plusSpecified = false;
                        }
                    }
                    OnPropertyChanged("RadiusOfCurvature_Plus");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the radius of curvature minus tolerance field.
        /// </summary>
        public double RadiusOfCurvature_Minus {
            get {
                // Works the same way as the plus side, but with its own flag. One side can be
                // specified while the other reads 0.
                if (_surfaceData != null && _surfaceData.radius_of_curvature != null && _surfaceData.radius_of_curvature.tol_minusSpecified) {
                    return _surfaceData.radius_of_curvature.tol_minus;
                }
                return 0;
            }
            set {
                if (RadiusOfCurvature_Minus != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.radius_of_curvature == null) {
                            _surfaceData.radius_of_curvature = new radius_of_curvature_fields();
                        }
                        // Writing 0 clears only tol_minusSpecified and leaves the plus tolerance
                        // and the radius value as they were.
                        if (value != 0) {
                            _surfaceData.radius_of_curvature.tol_minus = value;
                            _surfaceData.radius_of_curvature.tol_minusSpecified = true;
                        } else {
                            _surfaceData.radius_of_curvature.tol_minusSpecified = false;
                        }
                    }
                    OnPropertyChanged("RadiusOfCurvature_Minus");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the concave flag, which is tied
        /// to state of the convexity flag and the plano flag.
        /// </summary>
        public bool IsConcave {
            get {
                // Concave has no flag of its own and is true only when both convex and plano are
                // false. With no record or no radius block both of those read true, so this reads
                // false.
                return !IsConvex && !IsPlano;
            }
            set {
                if (IsConcave != value) {
                    // Setting false changes no flag at all. The getter keeps returning its
                    // computed value, and only the IsConcave notification below is raised. Making
                    // a surface convex or plano has to go through those properties.
                    if (value) {
                        if (IsConvex) {
                            // Goes through the IsConvex setter, so the radius block is created if
                            // missing, the convex flag is written, and IsConvex and IsConcave are
                            // both notified.
                            IsConvex = false;
                        }
                        if (IsPlano) {
                            // Clearing plano only writes the flag and raises the plano-related
                            // notifications. The zeroing of radius and conic in IsPlano runs only
                            // when plano is set to true.
                            IsPlano = false;
                        }
                    }
                    OnPropertyChanged("IsConcave");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the convex flag
        /// </summary>
        public bool IsConvex {
            get {
                // Returns true when the record or radius block is missing, so a surface with no
                // radius data counts as convex.
                return (_surfaceData == null) || (_surfaceData.radius_of_curvature == null) || _surfaceData.radius_of_curvature.convex;
            }
            set {
                // Writes only the convex flag and leaves plano untouched. A block can therefore
                // hold convex and plano both true, and IsConcave reads false in that state.
                if (IsConvex != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.radius_of_curvature == null) {
                            _surfaceData.radius_of_curvature = new radius_of_curvature_fields();
                        }
                        _surfaceData.radius_of_curvature.convex = value;
                    }
                    OnPropertyChanged("IsConvex");
                    // IsConcave is derived from this flag, so it is announced as well.
                    // IsRadiusOfCurvatureEnabled and IsConicEnabled depend only on plano and are
                    // not notified here.
                    OnPropertyChanged("IsConcave");
                }
            }
        }

        /// <summary>
        /// This function provides a getter (and setter) for the plano (flat) flag for the radius
        /// of curvature field.
        /// </summary>
        public bool IsPlano {
            get {
                // As with IsConvex, a missing record or radius block reads as plano. This is why
                // IsRadiusOfCurvatureEnabled and IsConicEnabled are false until radius data
                // exists.
                return (_surfaceData == null) || (_surfaceData.radius_of_curvature == null) || _surfaceData.radius_of_curvature.plano;
            }
            set {
                if (IsPlano != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.radius_of_curvature == null) {
                            _surfaceData.radius_of_curvature = new radius_of_curvature_fields();
                        }
                        // The flag is written before the zeroing below, so when RadiusOfCurvature
                        // is set the block already exists and is not created again.
                        _surfaceData.radius_of_curvature.plano = value;
                    }
                    if (value) {
                        //When setting the surface to plano set the radius of curvature to 0, by definition letting its
                        //sign indicate convexity be undefined.
                        RadiusOfCurvature = 0;
                        // Worked case: radius 50 with tolerances +0.1 and -0.1, then setting plano
                        // true. RadiusOfCurvature is set to 0, and both tolerance flags are
                        // cleared by the zero writes, so all three read 0. Setting plano back to
                        // false restores none of them.
                        RadiusOfCurvature_Minus = 0;
                        RadiusOfCurvature_Plus = 0;

                        //A plano surface always has a conic constant of zero.
                        ConicConstant = 0.0;
                        // When conic is null, each of these zero writes matches the getter's
                        // fallback of 0 and returns early, so no conic block is created just to
                        // hold zeros. When conic exists, its value becomes 0 and both tolerance
                        // flags are cleared.
                        ConicConstant_Minus = 0.0;
                        ConicConstant_Plus = 0.0;
                    }
                    // Each property that depends on plano is announced, whether the flag went to
                    // true or false. The zeroing calls above have already raised their own value
                    // notifications.
                    OnPropertyChanged("IsPlano");
                    OnPropertyChanged("IsRadiusOfCurvatureEnabled");
                    OnPropertyChanged("IsConcave");

                    OnPropertyChanged("IsConicEnabled");
                }
            }
        }

        /// <summary>
        /// This function sets up a getter and a setter for the edge diameter value field.
        /// </summary>
        public double EdgeDiameter {
            get {
                // Reads 0 only when the record or block is missing. After the constructor it reads
                // 15.0 until changed.
                if (_surfaceData != null && _surfaceData.edge_diameter != null) {
                    return _surfaceData.edge_diameter.value;
                }
                return 0;
            }
            set {
                // The value has no Specified flag, so writing 0 stores 0 and the block stays
                // present.
                if (EdgeDiameter != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.edge_diameter == null) {
                            // Uses the generic value_with_plusminus_tolerance type, which
                            // clear_diameter, conic and diameter_to_flat share. The radius uses
                            // its own radius_of_curvature_fields type.
                            _surfaceData.edge_diameter = new value_with_plusminus_tolerance();
                        }
                        _surfaceData.edge_diameter.value = value;
                    }
                    OnPropertyChanged("EdgeDiameter");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the edge diameter plus tolerance field.
        /// </summary>
        public double EdgeDiameter_Plus {
            get {
                if (_surfaceData != null && _surfaceData.edge_diameter != null && _surfaceData.edge_diameter.tol_plusSpecified) {
                    return _surfaceData.edge_diameter.tol_plus;
                }
                return 0;
            }
            set {
                if (EdgeDiameter_Plus != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.edge_diameter == null) {
                            _surfaceData.edge_diameter = new value_with_plusminus_tolerance();
                        }
                        // Same zero-clears-flag rule as the radius tolerances. Writing 0.02 and
                        // then 0 leaves EdgeDiameter_Plus reading 0 with the flag off and 0.02
                        // still in the field.
                        if (value != 0) {
                            _surfaceData.edge_diameter.tol_plus = value;
                            _surfaceData.edge_diameter.tol_plusSpecified = true;
                        } else {
                            _surfaceData.edge_diameter.tol_plusSpecified = false;
                        }
                    }
                    OnPropertyChanged("EdgeDiameter_Plus");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the edge diameter minus tolerance field.
        /// </summary>
        public double EdgeDiameter_Minus {
            get {
                if (_surfaceData != null && _surfaceData.edge_diameter != null && _surfaceData.edge_diameter.tol_minusSpecified) {
                    return _surfaceData.edge_diameter.tol_minus;
                }
                return 0;
            }
            set {
                if (EdgeDiameter_Minus != value) {
                    if (_surfaceData != null) {
                        // The tolerance setters never write value. Setting a tolerance on a
                        // missing block creates one whose value reads as a newly constructed block
                        // holds it until EdgeDiameter is written.
                        if (_surfaceData.edge_diameter == null) {
                            _surfaceData.edge_diameter = new value_with_plusminus_tolerance();
                        }
                        if (value != 0) {
                            _surfaceData.edge_diameter.tol_minus = value;
                            _surfaceData.edge_diameter.tol_minusSpecified = true;
                        } else {
                            _surfaceData.edge_diameter.tol_minusSpecified = false;
                        }
                    }
                    OnPropertyChanged("EdgeDiameter_Minus");
                }
            }
        }

        /// <summary>
        /// Provide a getter and setter for the coating field.
        /// </summary>
        public string Coating {
            get {
                // The "None" fallback applies only when the record or coating block is missing. A
                // block that is present but has a null description returns null.
                if (_surfaceData != null && _surfaceData.coating != null) {
                    return _surfaceData.coating.description;
                }
                return "None";
            }
            set {
                // The ordinal comparison is case-sensitive, so changing "AR" to "ar" counts as a
                // change. Writing the literal "None" while the block is missing matches the
                // fallback and is ignored, so no block is created.
                if (!string.Equals(Coating, value, System.StringComparison.Ordinal)) {
                    if (_surfaceData != null) {
                        if (_surfaceData.coating == null) {
                            _surfaceData.coating = new coating_fields();
                        }
                        // Any string is stored as given, including null and the empty string.
                        _surfaceData.coating.description = value;
                    }
                    OnPropertyChanged("Coating");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the clear aperture diameter value field.
        /// </summary>
        public double ClearDiameter {
            get {
                // After the constructor this reads 10.0. A missing block reads 0.
                if (_surfaceData != null && _surfaceData.clear_diameter != null) {
                    return _surfaceData.clear_diameter.value;
                }
                return 0;
            }
            set {
                // Nothing relates the clear diameter to EdgeDiameter, so a value larger than the
                // edge diameter is accepted as is.
                if (ClearDiameter != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.clear_diameter == null) {
                            _surfaceData.clear_diameter = new value_with_plusminus_tolerance();
                        }
                        _surfaceData.clear_diameter.value = value;
                    }
                    OnPropertyChanged("ClearDiameter");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the clear aperture diameter plus tolerance field.
        /// </summary>
        public double ClearDiameter_Plus {
            get {
                if (_surfaceData != null && _surfaceData.clear_diameter != null && _surfaceData.clear_diameter.tol_plusSpecified) {
                    return _surfaceData.clear_diameter.tol_plus;
                }
                return 0;
            }
            set {
                if (ClearDiameter_Plus != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.clear_diameter == null) {
                            _surfaceData.clear_diameter = new value_with_plusminus_tolerance();
                        }
                        // Zero clears tol_plusSpecified while value and the minus tolerance stay
                        // as they were.
                        if (value != 0) {
                            _surfaceData.clear_diameter.tol_plus = value;
                            _surfaceData.clear_diameter.tol_plusSpecified = true;
                        } else {
                            _surfaceData.clear_diameter.tol_plusSpecified = false;
                        }
                    }
                    OnPropertyChanged("ClearDiameter_Plus");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the clear aperture diameter minus tolerance field.
        /// </summary>
        public double ClearDiameter_Minus {
            get {
                if (_surfaceData != null && _surfaceData.clear_diameter != null && _surfaceData.clear_diameter.tol_minusSpecified) {
                    return _surfaceData.clear_diameter.tol_minus;
                }
                return 0;
            }
            set {
                if (ClearDiameter_Minus != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.clear_diameter == null) {
                            _surfaceData.clear_diameter = new value_with_plusminus_tolerance();
                        }
                        // Same rule on the minus side. The two clear-diameter tolerance flags are
                        // set and cleared independently.
                        if (value != 0) {
                            _surfaceData.clear_diameter.tol_minus = value;
                            _surfaceData.clear_diameter.tol_minusSpecified = true;
                        } else {
                            _surfaceData.clear_diameter.tol_minusSpecified = false;
                        }
                    }
                    OnPropertyChanged("ClearDiameter_Minus");
                }
            }
        }

        /// <summary>
        /// The conic constant can be enabled whenever the surface is not plano.
        /// </summary>
        public bool IsConicEnabled {
            get {
                // Its only notification comes from the IsPlano setter. Changing the plano flag
                // through the object from getAlvanorDataObject leaves this stale in the view.
                return !IsPlano;
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the conic constant value field.
        /// </summary>
        public double ConicConstant {
            get {
                // Not gated by IsConicEnabled. The value can still be read and written on a plano
                // surface, although setting IsPlano to true overwrites it with 0.
                if (_surfaceData != null && _surfaceData.conic != null) {
                    return _surfaceData.conic.value;
                }
                return 0;
            }
            set {
                // A nonzero conic written while the plano flag is set is stored, and the surface
                // stays plano.
                if (ConicConstant != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.conic == null) {
                            _surfaceData.conic = new value_with_plusminus_tolerance();
                        }
                        _surfaceData.conic.value = value;
                    }
                    OnPropertyChanged("ConicConstant");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the conic constant tolerance plus field.
        /// </summary>
        public double ConicConstant_Plus {
            get {
                if (_surfaceData != null && _surfaceData.conic != null && _surfaceData.conic.tol_plusSpecified) {
                    return _surfaceData.conic.tol_plus;
                }
                return 0;
            }
            set {
                if (ConicConstant_Plus != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.conic == null) {
                            _surfaceData.conic = new value_with_plusminus_tolerance();
                        }
                        // Like every Specified-flag setter here, 0 hides the tolerance rather than
                        // storing it, so an explicit zero tolerance cannot be represented.
                        if (value != 0) {
                            _surfaceData.conic.tol_plus = value;
                            _surfaceData.conic.tol_plusSpecified = true;
                        } else {
                            _surfaceData.conic.tol_plusSpecified = false;
                        }
                    }
                    OnPropertyChanged("ConicConstant_Plus");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the conic constant tolerance minus field.
        /// </summary>
        public double ConicConstant_Minus {
            get {
                if (_surfaceData != null && _surfaceData.conic != null && _surfaceData.conic.tol_minusSpecified) {
                    return _surfaceData.conic.tol_minus;
                }
                return 0;
            }
            set {
                if (ConicConstant_Minus != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.conic == null) {
                            _surfaceData.conic = new value_with_plusminus_tolerance();
                        }
                        if (value != 0) {
                            _surfaceData.conic.tol_minus = value;
                            _surfaceData.conic.tol_minusSpecified = true;
                        } else {
                            _surfaceData.conic.tol_minusSpecified = false;
                        }
                    }
                    OnPropertyChanged("ConicConstant_Minus");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the diameter to flat value field.
        /// </summary>
        public double DiameterToFlat {
            get {
                // Reads 0 until the first nonzero write creates the diameter_to_flat block,
                // because the constructor leaves it null.
                if (_surfaceData != null && _surfaceData.diameter_to_flat != null) {
                    return _surfaceData.diameter_to_flat.value;
                }
                return 0;
            }
            set {
                if (DiameterToFlat != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.diameter_to_flat == null) {
                            _surfaceData.diameter_to_flat = new value_with_plusminus_tolerance();
                        }
                        _surfaceData.diameter_to_flat.value = value;
                    }
                    OnPropertyChanged("DiameterToFlat");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the diameter to flat to plus tolerance field.
        /// </summary>
        public double DiameterToFlat_Plus {
            get {
                if (_surfaceData != null && _surfaceData.diameter_to_flat != null && _surfaceData.diameter_to_flat.tol_plusSpecified) {
                    return _surfaceData.diameter_to_flat.tol_plus;
                }
                return 0;
            }
            set {
                if (DiameterToFlat_Plus != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.diameter_to_flat == null) {
                            _surfaceData.diameter_to_flat = new value_with_plusminus_tolerance();
                        }
                        // Zero clears only the plus flag. The stored value and the minus tolerance
                        // keep their state.
                        if (value != 0) {
                            _surfaceData.diameter_to_flat.tol_plus = value;
                            _surfaceData.diameter_to_flat.tol_plusSpecified = true;
                        } else {
                            _surfaceData.diameter_to_flat.tol_plusSpecified = false;
                        }
                    }
                    OnPropertyChanged("DiameterToFlat_Plus");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the diameter to flat tol minus field.
        /// </summary>
        public double DiameterToFlat_Minus {
            get {
                if (_surfaceData != null && _surfaceData.diameter_to_flat != null && _surfaceData.diameter_to_flat.tol_minusSpecified) {
                    return _surfaceData.diameter_to_flat.tol_minus;
                }
                return 0;
            }
            set {
                if (DiameterToFlat_Minus != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.diameter_to_flat == null) {
                            _surfaceData.diameter_to_flat = new value_with_plusminus_tolerance();
                        }
                        if (value != 0) {
                            _surfaceData.diameter_to_flat.tol_minus = value;
                            _surfaceData.diameter_to_flat.tol_minusSpecified = true;
                        } else {
                            _surfaceData.diameter_to_flat.tol_minusSpecified = false;
                        }
                    }
                    OnPropertyChanged("DiameterToFlat_Minus");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the form tolerance A field.
        /// </summary>
        public double FormTol_A {
            get {
                // A, B, C and the three RMS fields each have their own Specified flag, so each
                // reads 0 independently until set.
                if (_surfaceData != null && _surfaceData.form_tolerance != null && _surfaceData.form_tolerance.ASpecified) {
                    return _surfaceData.form_tolerance.A;
                }
                return 0;
            }
            set {
                if (FormTol_A != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.form_tolerance == null) {
                            _surfaceData.form_tolerance = new form_tolerance_fields();
                        }
                        // Writing 0 clears only this field's flag. The form_tolerance block is
                        // never removed, even when every flag in it is off.
                        if (value != 0) {
                            _surfaceData.form_tolerance.A = value;
                            _surfaceData.form_tolerance.ASpecified = true;
                        } else {
                            _surfaceData.form_tolerance.ASpecified = false;
                        }
                    }
                    OnPropertyChanged("FormTol_A");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the form tolerance B field.
        /// </summary>
        public double FormTol_B {
            get {
                // Shares the form_tolerance block with A and the RMS fields, and is gated only by
                // BSpecified.
                if (_surfaceData != null && _surfaceData.form_tolerance != null && _surfaceData.form_tolerance.BSpecified) {
                    return _surfaceData.form_tolerance.B;
                }
                return 0;
            }
            set {
                if (FormTol_B != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.form_tolerance == null) {
                            _surfaceData.form_tolerance = new form_tolerance_fields();
                        }
                        if (value != 0) {
                            _surfaceData.form_tolerance.B = value;
                            _surfaceData.form_tolerance.BSpecified = true;
                        } else {
                            _surfaceData.form_tolerance.BSpecified = false;
                        }
                    }
                    OnPropertyChanged("FormTol_B");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the form tolerance C field.
        /// </summary>
        public double FormTol_C {
            get {
                // Gated by CSpecified alone, so C can be set while A and B read 0.
                if (_surfaceData != null && _surfaceData.form_tolerance != null && _surfaceData.form_tolerance.CSpecified) {
                    return _surfaceData.form_tolerance.C;
                }
                return 0;
            }
            set {
                if (FormTol_C != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.form_tolerance == null) {
                            _surfaceData.form_tolerance = new form_tolerance_fields();
                        }
                        if (value != 0) {
                            _surfaceData.form_tolerance.C = value;
                            _surfaceData.form_tolerance.CSpecified = true;
                        } else {
                            _surfaceData.form_tolerance.CSpecified = false;
                        }
                    }
                    OnPropertyChanged("FormTol_C");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the form tolerance RMSa field.
        /// </summary>
        public double FormTol_RMSa {
            get {
                // The three RMS properties map one to one onto RMSa, RMSi and RMSt in the same
                // block, each with its own flag.
                if (_surfaceData != null && _surfaceData.form_tolerance != null && _surfaceData.form_tolerance.RMSaSpecified) {
                    return _surfaceData.form_tolerance.RMSa;
                }
                return 0;
            }
            set {
                if (FormTol_RMSa != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.form_tolerance == null) {
                            _surfaceData.form_tolerance = new form_tolerance_fields();
                        }
                        if (value != 0) {
                            _surfaceData.form_tolerance.RMSa = value;
                            _surfaceData.form_tolerance.RMSaSpecified = true;
                        } else {
                            _surfaceData.form_tolerance.RMSaSpecified = false;
                        }
                    }
                    OnPropertyChanged("FormTol_RMSa");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the form tolerance RMSi field.
        /// </summary>
        public double FormTol_RMSi {
            get {
                if (_surfaceData != null && _surfaceData.form_tolerance != null && _surfaceData.form_tolerance.RMSiSpecified) {
                    return _surfaceData.form_tolerance.RMSi;
                }
                return 0;
            }
            set {
                if (FormTol_RMSi != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.form_tolerance == null) {
                            _surfaceData.form_tolerance = new form_tolerance_fields();
                        }
                        if (value != 0) {
                            _surfaceData.form_tolerance.RMSi = value;
                            _surfaceData.form_tolerance.RMSiSpecified = true;
                        } else {
                            _surfaceData.form_tolerance.RMSiSpecified = false;
                        }
                    }
                    OnPropertyChanged("FormTol_RMSi");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the form tolerance RMSt field.
        /// </summary>
        public double FormTol_RMSt {
            get {
                if (_surfaceData != null && _surfaceData.form_tolerance != null && _surfaceData.form_tolerance.RMStSpecified) {
                    return _surfaceData.form_tolerance.RMSt;
                }
                return 0;
            }
            set {
                if (FormTol_RMSt != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.form_tolerance == null) {
                            _surfaceData.form_tolerance = new form_tolerance_fields();
                        }
                        if (value != 0) {
                            _surfaceData.form_tolerance.RMSt = value;
                            _surfaceData.form_tolerance.RMStSpecified = true;
                        } else {
                            _surfaceData.form_tolerance.RMStSpecified = false;
                        }
                    }
                    OnPropertyChanged("FormTol_RMSt");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the centering tolerance first field.
        /// </summary>
        public double CenteringTol_4S {
            get {
                // Backed by the centering block's A field and ASpecified flag.
                if (_surfaceData != null && _surfaceData.centering_tolerance != null && _surfaceData.centering_tolerance.ASpecified) {
                    return _surfaceData.centering_tolerance.A;
                }
                return 0;
            }
            set {
                if (CenteringTol_4S != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.centering_tolerance == null) {
                            _surfaceData.centering_tolerance = new centering_tolerance_fields();
                        }
                        if (value != 0) {
                            _surfaceData.centering_tolerance.A = value;
                            _surfaceData.centering_tolerance.ASpecified = true;
                        } else {
                            _surfaceData.centering_tolerance.ASpecified = false;
                        }
                    }
                    OnPropertyChanged("CenteringTol_4S");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the centering tolerance second field.
        /// </summary>
        public double CenteringTol_4L {
            get {
                // Backed by the centering block's L field and LSpecified flag, independent of the
                // A field above.
                if (_surfaceData != null && _surfaceData.centering_tolerance != null && _surfaceData.centering_tolerance.LSpecified) {
                    return _surfaceData.centering_tolerance.L;
                }
                return 0;
            }
            set {
                if (CenteringTol_4L != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.centering_tolerance == null) {
                            _surfaceData.centering_tolerance = new centering_tolerance_fields();
                        }
                        if (value != 0) {
                            _surfaceData.centering_tolerance.L = value;
                            _surfaceData.centering_tolerance.LSpecified = true;
                        } else {
                            _surfaceData.centering_tolerance.LSpecified = false;
                        }
                    }
                    OnPropertyChanged("CenteringTol_4L");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the surface quality first field. The N
        /// field is an integer.
        /// </summary>
        public int SurfaceImperfection_5N {
            get {
                if (_surfaceData != null && _surfaceData.surface_imperfection != null && _surfaceData.surface_imperfection.NSpecified) {
                    // Reads N through an explicit int cast. The setter assigns the int back with
                    // no cast.
                    return (int)_surfaceData.surface_imperfection.N;
                }
                return 0;
            }
            set {
                if (SurfaceImperfection_5N != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.surface_imperfection == null) {
                            _surfaceData.surface_imperfection = new surface_imperfection_fields();
                        }
                        // A count of 0 is treated as unset, just like the double tolerances, so it
                        // clears NSpecified rather than storing 0.
                        if (value != 0) {
                            _surfaceData.surface_imperfection.N = value;
                            _surfaceData.surface_imperfection.NSpecified = true;
                        } else {
                            _surfaceData.surface_imperfection.NSpecified = false;
                        }
                    }
                    OnPropertyChanged("SurfaceImperfection_5N");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the surface quality first A field.
        /// </summary>
        public double SurfaceImperfection_5A {
            get {
                // One of seven properties on the shared surface_imperfection block, which are N,
                // A, C_N, C_A, L_N, L_A and E_A. Each has its own Specified flag.
                if (_surfaceData != null && _surfaceData.surface_imperfection != null && _surfaceData.surface_imperfection.ASpecified) {
                    return _surfaceData.surface_imperfection.A;
                }
                return 0;
            }
            set {
                if (SurfaceImperfection_5A != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.surface_imperfection == null) {
                            _surfaceData.surface_imperfection = new surface_imperfection_fields();
                        }
                        if (value != 0) {
                            _surfaceData.surface_imperfection.A = value;
                            _surfaceData.surface_imperfection.ASpecified = true;
                        } else {
                            _surfaceData.surface_imperfection.ASpecified = false;
                        }
                    }
                    OnPropertyChanged("SurfaceImperfection_5A");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the surface quality second C_N field. The C_N
        /// field is an integer.
        /// </summary>
        public int SurfaceImperfection_5CN {
            get {
                if (_surfaceData != null && _surfaceData.surface_imperfection != null && _surfaceData.surface_imperfection.C_NSpecified) {
                    // Same int cast as the N count. Zero again reads as unset.
                    return (int)_surfaceData.surface_imperfection.C_N;
                }
                return 0;
            }
            set {
                if (SurfaceImperfection_5CN != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.surface_imperfection == null) {
                            _surfaceData.surface_imperfection = new surface_imperfection_fields();
                        }
                        if (value != 0) {
                            _surfaceData.surface_imperfection.C_N = value;
                            _surfaceData.surface_imperfection.C_NSpecified = true;
                        } else {
                            _surfaceData.surface_imperfection.C_NSpecified = false;
                        }
                    }
                    OnPropertyChanged("SurfaceImperfection_5CN");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the surface quality second C_A field.
        /// </summary>
        public double SurfaceImperfection_5CA {
            get {
                if (_surfaceData != null && _surfaceData.surface_imperfection != null && _surfaceData.surface_imperfection.C_ASpecified) {
                    return _surfaceData.surface_imperfection.C_A;
                }
                return 0;
            }
            set {
                if (SurfaceImperfection_5CA != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.surface_imperfection == null) {
                            _surfaceData.surface_imperfection = new surface_imperfection_fields();
                        }
                        if (value != 0) {
                            _surfaceData.surface_imperfection.C_A = value;
                            _surfaceData.surface_imperfection.C_ASpecified = true;
                        } else {
                            _surfaceData.surface_imperfection.C_ASpecified = false;
                        }
                    }
                    OnPropertyChanged("SurfaceImperfection_5CA");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the surface quality third L_N field. The L_N
        /// field is an integer.
        /// </summary>
        public int SurfaceImperfection_5LN {
            get {
                if (_surfaceData != null && _surfaceData.surface_imperfection != null && _surfaceData.surface_imperfection.L_NSpecified) {
                    // Reads L_N with an explicit int cast, like the other two counts in this
                    // block.
                    return (int)_surfaceData.surface_imperfection.L_N;
                }
                return 0;
            }
            set {
                if (SurfaceImperfection_5LN != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.surface_imperfection == null) {
                            _surfaceData.surface_imperfection = new surface_imperfection_fields();
                        }
                        if (value != 0) {
                            _surfaceData.surface_imperfection.L_N = value;
                            _surfaceData.surface_imperfection.L_NSpecified = true;
                        } else {
                            _surfaceData.surface_imperfection.L_NSpecified = false;
                        }
                    }
                    OnPropertyChanged("SurfaceImperfection_5LN");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the surface quality third L_A field.
        /// </summary>
        public double SurfaceImperfection_5LA {
            get {
                if (_surfaceData != null && _surfaceData.surface_imperfection != null && _surfaceData.surface_imperfection.L_ASpecified) {
                    return _surfaceData.surface_imperfection.L_A;
                }
                return 0;
            }
            set {
                if (SurfaceImperfection_5LA != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.surface_imperfection == null) {
                            _surfaceData.surface_imperfection = new surface_imperfection_fields();
                        }
                        if (value != 0) {
                            _surfaceData.surface_imperfection.L_A = value;
                            _surfaceData.surface_imperfection.L_ASpecified = true;
                        } else {
                            _surfaceData.surface_imperfection.L_ASpecified = false;
                        }
                    }
                    OnPropertyChanged("SurfaceImperfection_5LA");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the surface quality fourth E_A field.
        /// </summary>
        public double SurfaceImperfection_5EA {
            get {
                // E_A has no paired count property here, unlike the N, C and L groups.
                if (_surfaceData != null && _surfaceData.surface_imperfection != null && _surfaceData.surface_imperfection.E_ASpecified) {
                    return _surfaceData.surface_imperfection.E_A;
                }
                return 0;
            }
            set {
                if (SurfaceImperfection_5EA != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.surface_imperfection == null) {
                            _surfaceData.surface_imperfection = new surface_imperfection_fields();
                        }
                        if (value != 0) {
                            _surfaceData.surface_imperfection.E_A = value;
                            _surfaceData.surface_imperfection.E_ASpecified = true;
                        } else {
                            _surfaceData.surface_imperfection.E_ASpecified = false;
                        }
                    }
                    OnPropertyChanged("SurfaceImperfection_5EA");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the laser damage wavelength field.
        /// </summary>
        public double LaserDamage_Wavelength {
            get {
                // laser_damage starts null. Each of the seven LaserDamage_* properties maps to one
                // field plus its Specified flag in that block.
                if (_surfaceData != null && _surfaceData.laser_damage != null && _surfaceData.laser_damage.wavelengthSpecified) {
                    return _surfaceData.laser_damage.wavelength;
                }
                return 0;
            }
            set {
                if (LaserDamage_Wavelength != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.laser_damage == null) {
                            _surfaceData.laser_damage = new laser_damage_fields();
                        }
                        if (value != 0) {
                            _surfaceData.laser_damage.wavelength = value;
                            _surfaceData.laser_damage.wavelengthSpecified = true;
                        } else {
                            _surfaceData.laser_damage.wavelengthSpecified = false;
                        }
                    }
                    OnPropertyChanged("LaserDamage_Wavelength");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the laser damage energy_density_threshold field.
        /// </summary>
        public double LaserDamage_FluenceThreshold {
            get {
                // The fluence property reads the energy_density_threshold field.
                if (_surfaceData != null && _surfaceData.laser_damage != null && _surfaceData.laser_damage.energy_density_thresholdSpecified) {
                    return _surfaceData.laser_damage.energy_density_threshold;
                }
                return 0;
            }
            set {
                if (LaserDamage_FluenceThreshold != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.laser_damage == null) {
                            _surfaceData.laser_damage = new laser_damage_fields();
                        }
                        if (value != 0) {
                            _surfaceData.laser_damage.energy_density_threshold = value;
                            _surfaceData.laser_damage.energy_density_thresholdSpecified = true;
                        } else {
                            _surfaceData.laser_damage.energy_density_thresholdSpecified = false;
                        }
                    }
                    OnPropertyChanged("LaserDamage_FluenceThreshold");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the laser damage power_density_threshold field.
        /// </summary>
        public double LaserDamage_IrradianceThreshold {
            get {
                // The irradiance property reads the power_density_threshold field.
                if (_surfaceData != null && _surfaceData.laser_damage != null && _surfaceData.laser_damage.power_density_thresholdSpecified) {
                    return _surfaceData.laser_damage.power_density_threshold;
                }
                return 0;
            }
            set {
                if (LaserDamage_IrradianceThreshold != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.laser_damage == null) {
                            _surfaceData.laser_damage = new laser_damage_fields();
                        }
                        if (value != 0) {
                            _surfaceData.laser_damage.power_density_threshold = value;
                            _surfaceData.laser_damage.power_density_thresholdSpecified = true;
                        } else {
                            _surfaceData.laser_damage.power_density_thresholdSpecified = false;
                        }
                    }
                    OnPropertyChanged("LaserDamage_IrradianceThreshold");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the laser damage number_of_test_sites field.
        /// </summary>
        public int LaserDamage_NumberTestSites {
            get {
                if (_surfaceData != null && _surfaceData.laser_damage != null && _surfaceData.laser_damage.number_of_test_sitesSpecified) {
                    // Returned without a cast, unlike the surface-imperfection counts. Zero still
                    // means unset.
                    return _surfaceData.laser_damage.number_of_test_sites;
                }
                return 0;
            }
            set {
                if (LaserDamage_NumberTestSites != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.laser_damage == null) {
                            _surfaceData.laser_damage = new laser_damage_fields();
                        }
                        if (value != 0) {
                            _surfaceData.laser_damage.number_of_test_sites = value;
                            _surfaceData.laser_damage.number_of_test_sitesSpecified = true;
                        } else {
                            _surfaceData.laser_damage.number_of_test_sitesSpecified = false;
                        }
                    }
                    OnPropertyChanged("LaserDamage_NumberTestSites");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the laser damage pulse_duration_group field.
        /// </summary>
        public double LaserDamage_PulseDurationGroup {
            get {
                if (_surfaceData != null && _surfaceData.laser_damage != null && _surfaceData.laser_damage.pulse_duration_groupSpecified) {
                    // Stored as a double with a Specified flag, like the other non-count laser
                    // fields.
                    return _surfaceData.laser_damage.pulse_duration_group;
                }
                return 0;
            }
            set {
                if (LaserDamage_PulseDurationGroup != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.laser_damage == null) {
                            _surfaceData.laser_damage = new laser_damage_fields();
                        }
                        if (value != 0) {
                            _surfaceData.laser_damage.pulse_duration_group = value;
                            _surfaceData.laser_damage.pulse_duration_groupSpecified = true;
                        } else {
                            _surfaceData.laser_damage.pulse_duration_groupSpecified = false;
                        }
                    }
                    OnPropertyChanged("LaserDamage_PulseDurationGroup");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the laser damage pulse_rep_rate field.
        /// </summary>
        public double LaserDamage_PulseRepRate {
            get {
                if (_surfaceData != null && _surfaceData.laser_damage != null && _surfaceData.laser_damage.pulse_rep_rateSpecified) {
                    return _surfaceData.laser_damage.pulse_rep_rate;
                }
                return 0;
            }
            set {
                if (LaserDamage_PulseRepRate != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.laser_damage == null) {
                            _surfaceData.laser_damage = new laser_damage_fields();
                        }
                        if (value != 0) {
                            _surfaceData.laser_damage.pulse_rep_rate = value;
                            _surfaceData.laser_damage.pulse_rep_rateSpecified = true;
                        } else {
                            _surfaceData.laser_damage.pulse_rep_rateSpecified = false;
                        }
                    }
                    OnPropertyChanged("LaserDamage_PulseRepRate");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the laser damage number_of_pulses_per_site field.
        /// </summary>
        public int LaserDamage_NumPulsesPerSite {
            get {
                if (_surfaceData != null && _surfaceData.laser_damage != null && _surfaceData.laser_damage.number_of_pulses_per_siteSpecified) {
                    // An int count with the same zero-means-unset rule as number_of_test_sites.
                    return _surfaceData.laser_damage.number_of_pulses_per_site;
                }
                return 0;
            }
            set {
                if (LaserDamage_NumPulsesPerSite != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.laser_damage == null) {
                            _surfaceData.laser_damage = new laser_damage_fields();
                        }
                        if (value != 0) {
                            _surfaceData.laser_damage.number_of_pulses_per_site = value;
                            _surfaceData.laser_damage.number_of_pulses_per_siteSpecified = true;
                        } else {
                            _surfaceData.laser_damage.number_of_pulses_per_siteSpecified = false;
                        }
                    }
                    OnPropertyChanged("LaserDamage_NumPulsesPerSite");
                }
            }
        }

        /// <summary>
        /// This function sets up a getter and setter for the maximum permissible rms roughness.
        /// </summary>
        public double Texture_MaxRmsRoughness { 
            get {
                // Has no Specified flag, so once the texture block exists this reads the stored
                // roughness even if it was never set. Writing 0 stores 0 rather than clearing
                // anything.
                if (_surfaceData != null && _surfaceData.texture != null) {
                    return _surfaceData.texture.max_permissible_rms_roughness;
                }
                return 0;
            }
            set {
                if (Texture_MaxRmsRoughness != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.texture == null) {
                            // A write to any texture property creates the block, after which this
                            // property reads that new block's roughness field.
                            _surfaceData.texture = new texture_fields();
                        }
                        _surfaceData.texture.max_permissible_rms_roughness = value;
                    }
                    OnPropertyChanged("Texture_MaxRmsRoughness");
                }
            }
        }

        /// <summary>
        /// This function sets up a getter and setter for the minimum sampling length.
        /// </summary>
        public double Texture_MinSamplingLength {
            get {
                // The minimum and maximum sampling lengths are independent, and nothing checks
                // that the minimum is at most the maximum.
                if (_surfaceData != null && _surfaceData.texture != null && _surfaceData.texture.lower_limit_sampling_lengthSpecified) {
                    return _surfaceData.texture.lower_limit_sampling_length;
                }
                return 0;
            }
            set {
                if (Texture_MinSamplingLength != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.texture == null) {
                            _surfaceData.texture = new texture_fields();
                        }
                        if (value != 0) {
                            _surfaceData.texture.lower_limit_sampling_length = value;
                            _surfaceData.texture.lower_limit_sampling_lengthSpecified = true;
                        } else {
                            _surfaceData.texture.lower_limit_sampling_lengthSpecified = false;
                        }
                    }
                    OnPropertyChanged("Texture_MinSamplingLength");
                }
            }
        }

        /// <summary>
        /// This function sets up a getter and setter for the maximum sampling length.
        /// </summary>
        public double Texture_MaxSamplingLength {
            get {
                if (_surfaceData != null && _surfaceData.texture != null && _surfaceData.texture.upper_limit_sampling_lengthSpecified) {
                    return _surfaceData.texture.upper_limit_sampling_length;
                }
                return 0;
            }
            set {
                if (Texture_MaxSamplingLength != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.texture == null) {
                            _surfaceData.texture = new texture_fields();
                        }
                        if (value != 0) {
                            _surfaceData.texture.upper_limit_sampling_length = value;
                            _surfaceData.texture.upper_limit_sampling_lengthSpecified = true;
                        } else {
                            _surfaceData.texture.upper_limit_sampling_lengthSpecified = false;
                        }
                    }
                    OnPropertyChanged("Texture_MaxSamplingLength");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the first protective chamfer size value.
        /// </summary>
        public double Chamfer1 {
            get {
                // value1 has no Specified flag and is read whenever the chamfer block exists.
                if (_surfaceData != null && _surfaceData.protective_chamfer != null) {
                    return _surfaceData.protective_chamfer.value1;
                }
                return 0;
            }
            set {
                if (Chamfer1 != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.protective_chamfer == null) {
                            // The block type name protectve_chamfer_fields is used as it stands.
                            // All six Chamfer* properties share this one instance.
                            _surfaceData.protective_chamfer = new protectve_chamfer_fields();
                        }
                        _surfaceData.protective_chamfer.value1 = value;
                    }
                    OnPropertyChanged("Chamfer1");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the first protective chamfer size minus tolerance.
        /// </summary>
        public double Chamfer1_Minus {
            get {
                if (_surfaceData != null && _surfaceData.protective_chamfer != null && _surfaceData.protective_chamfer.value1_tol_minusSpecified) {
                    return _surfaceData.protective_chamfer.value1_tol_minus;
                }
                return 0;
            }
            set {
                if (Chamfer1_Minus != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.protective_chamfer == null) {
                            _surfaceData.protective_chamfer = new protectve_chamfer_fields();
                        }
                        // Zero clears value1_tol_minusSpecified and leaves value1 and the plus
                        // tolerance as they were.
                        if (value != 0) {
                            _surfaceData.protective_chamfer.value1_tol_minus = value;
                            _surfaceData.protective_chamfer.value1_tol_minusSpecified = true;
                        } else {
                            _surfaceData.protective_chamfer.value1_tol_minusSpecified = false;
                        }
                    }
                    OnPropertyChanged("Chamfer1_Minus");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the first protective chamfer size plus tolerance.
        /// </summary>
        public double Chamfer1_Plus {
            get {
                if (_surfaceData != null && _surfaceData.protective_chamfer != null && _surfaceData.protective_chamfer.value1_tol_plusSpecified) {
                    return _surfaceData.protective_chamfer.value1_tol_plus;
                }
                return 0;
            }
            set {
                if (Chamfer1_Plus != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.protective_chamfer == null) {
                            _surfaceData.protective_chamfer = new protectve_chamfer_fields();
                        }
                        if (value != 0) {
                            _surfaceData.protective_chamfer.value1_tol_plus = value;
                            _surfaceData.protective_chamfer.value1_tol_plusSpecified = true;
                        } else {
                            _surfaceData.protective_chamfer.value1_tol_plusSpecified = false;
                        }
                    }
                    OnPropertyChanged("Chamfer1_Plus");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the second protective chamfer size value.
        /// </summary>
        public double Chamfer2 {
            get {
                // value2 lives in the same block as value1, so writing either chamfer creates the
                // block for both, and the other value then reads what the new block holds.
                if (_surfaceData != null && _surfaceData.protective_chamfer != null) {
                    return _surfaceData.protective_chamfer.value2;
                }
                return 0;
            }
            set {
                if (Chamfer2 != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.protective_chamfer == null) {
                            _surfaceData.protective_chamfer = new protectve_chamfer_fields();
                        }
                        _surfaceData.protective_chamfer.value2 = value;
                    }
                    OnPropertyChanged("Chamfer2");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the second protective chamfer size minus tolerance.
        /// </summary>
        public double Chamfer2_Minus {
            get {
                if (_surfaceData != null && _surfaceData.protective_chamfer != null && _surfaceData.protective_chamfer.value2_tol_minusSpecified) {
                    return _surfaceData.protective_chamfer.value2_tol_minus;
                }
                return 0;
            }
            set {
                if (Chamfer2_Minus != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.protective_chamfer == null) {
                            _surfaceData.protective_chamfer = new protectve_chamfer_fields();
                        }
                        // The chamfer tolerances follow the same zero-clears-flag rule, and each
                        // of the four has its own flag.
                        if (value != 0) {
                            _surfaceData.protective_chamfer.value2_tol_minus = value;
                            _surfaceData.protective_chamfer.value2_tol_minusSpecified = true;
                        } else {
                            _surfaceData.protective_chamfer.value2_tol_minusSpecified = false;
                        }
                    }
                    OnPropertyChanged("Chamfer2_Minus");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the second protective chamfer size plus tolerance.
        /// </summary>
        public double Chamfer2_Plus {
            get {
                if (_surfaceData != null && _surfaceData.protective_chamfer != null && _surfaceData.protective_chamfer.value2_tol_plusSpecified) {
                    return _surfaceData.protective_chamfer.value2_tol_plus;
                }
                return 0;
            }
            set {
                if (Chamfer2_Plus != value) {
                    if (_surfaceData != null) {
                        if (_surfaceData.protective_chamfer == null) {
                            _surfaceData.protective_chamfer = new protectve_chamfer_fields();
                        }
                        if (value != 0) {
                            _surfaceData.protective_chamfer.value2_tol_plus = value;
                            _surfaceData.protective_chamfer.value2_tol_plusSpecified = true;
                        } else {
                            _surfaceData.protective_chamfer.value2_tol_plusSpecified = false;
                        }
                    }
                    OnPropertyChanged("Chamfer2_Plus");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the surface_type field. This
        /// is able to take on any value, including empty string "".
        /// </summary>
        public string SurfaceType {
            get {
                if (_surfaceData != null) {
                    // Returns the field directly, which may be null. The empty string is returned
                    // only when the whole record is missing.
                    return _surfaceData.surface_type;
                }
                return "";
            }
            set {
                // Writing "" while the record is missing matches the fallback and does nothing. No
                // sub-block is involved, so nothing is created.
                if (!string.Equals(SurfaceType, value, System.StringComparison.Ordinal)) {
                    if (_surfaceData != null) {
                        _surfaceData.surface_type = value;
                    }
                    OnPropertyChanged("SurfaceType");
                }
            }
        }

        /// <summary>
        /// This function provides a getter and setter for the generic surface parameters.
        /// </summary>
        public Alvanor.Iso10110.surface_parameter[] ParameterData {
            get {
                if (_surfaceData != null) {
                    // Returns the array reference held by the record, so changes made to its
                    // elements by the caller go straight into the record without notification.
                    return _surfaceData.surface_parameters;
                }
                return null;
            }
            set {
                // For arrays, Equals(object, object) compares references. Assigning a new array
                // with identical contents still notifies, while changing elements of the current
                // array does not.
                if (!Equals(ParameterData, value)) {
                    if (_surfaceData != null) {
                        // Stores the reference as given, including null, so later edits to that
                        // array by the caller also change the record.
                        _surfaceData.surface_parameters = value;
                    }
                    OnPropertyChanged("ParameterData");
                }
            }
        }

    }
}
