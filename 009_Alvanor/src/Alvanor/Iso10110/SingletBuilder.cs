/*
 * Turns plain numbers, strings and nullable values into the XmlSerializer model objects that make
 * up a singlet description. Each static method builds one new object and returns it. No state is
 * shared between calls, so the methods can be called in any order. Callers place the results into
 * surface_data_fields, material_data_fields, title_block_fields and the other containers under
 * singlet_entry, which Iso10110XMLWriter then serializes. Where an argument is nullable, its
 * HasValue sets the matching XSpecified flag. XmlSerializer writes the attribute only when that
 * flag is true, so a null argument leaves the attribute out of the XML.
 */
using System;
using System.Xml.Serialization;


namespace Alvanor.Iso10110
{
    /// <summary>
    /// Has only static factory methods and no fields, so it is never instantiated in the shown
    /// code.
    /// </summary>
    public class SingletBuilder
    {

        /// <summary>
        /// stress_birefringence_fields has no ASpecified flag, so A is always written, even when it
        /// is 0.
        /// </summary>
        public static stress_birefringence_fields createStressBirefringenceField(double value)
        {
            stress_birefringence_fields stressBstruct = new stress_birefringence_fields();
            stressBstruct.A = value;
            return stressBstruct;
        }

        /// <summary>
        /// N arrives as an int and is widened to the double field. Both flags are forced true, so N
        /// and A are always written, unlike the builders that take nullables.
        /// </summary>
        public static bubbles_fields createBubblesFields(int N, double A)
        {
            bubbles_fields bubblesStruct = new bubbles_fields();
            bubblesStruct.N = N;
            bubblesStruct.NSpecified = true;

            bubblesStruct.A = A;
            bubblesStruct.ASpecified = true;

            return bubblesStruct;
        }

        /// <summary>
        /// Both flags are set true unconditionally, so A and B are always written, including a
        /// value of 0.
        /// </summary>
        public static inhomogeneity_fields createInhomogeneityFields(double A, double B)
        {
            inhomogeneity_fields inhomogeneityStruct = new inhomogeneity_fields();
            inhomogeneityStruct.A = A;
            inhomogeneityStruct.ASpecified = true;

            inhomogeneityStruct.B = B;
            inhomogeneityStruct.BSpecified = true;

            return inhomogeneityStruct;
        }

        /// <summary>
        /// The value attribute has no flag and is always written; only the two tolerances are
        /// optional. For example, (55.0, -0.5, null) writes value=55 and tol_minus=-0.5 and omits
        /// tol_plus.
        /// </summary>
        public static value_with_plusminus_tolerance createAbbeFields(double value, double? tol_minus, double? tol_plus)
        {
            value_with_plusminus_tolerance abbeStruct = new value_with_plusminus_tolerance();
            abbeStruct.value = value;

            // The flag is set from HasValue before the value is copied. For a null argument the
            // field keeps its default 0, and the false flag stops the serializer from writing that
            // 0.
            abbeStruct.tol_minusSpecified = tol_minus.HasValue;
            if (tol_minus.HasValue)
                abbeStruct.tol_minus = tol_minus.Value;

            abbeStruct.tol_plusSpecified = tol_plus.HasValue;
            if (tol_plus.HasValue)
                abbeStruct.tol_plus = tol_plus.Value;

            return abbeStruct;
        }

        /// <summary>
        /// Builds the same value_with_plusminus_tolerance shape as the Abbe, thickness, diameter
        /// and conic builders. Only the target property name differs when the caller attaches the
        /// result.
        /// </summary>
        public static value_with_plusminus_tolerance createIndexOfRefractionFields(double value, double? tol_minus, double? tol_plus)
        {
            value_with_plusminus_tolerance indexOfRefractionStruct = new value_with_plusminus_tolerance();
            indexOfRefractionStruct.value = value;

            indexOfRefractionStruct.tol_minusSpecified = tol_minus.HasValue;
            if (tol_minus.HasValue)
                indexOfRefractionStruct.tol_minus = tol_minus.Value;

            indexOfRefractionStruct.tol_plusSpecified = tol_plus.HasValue;
            if (tol_plus.HasValue)
                indexOfRefractionStruct.tol_plus = tol_plus.Value;

            return indexOfRefractionStruct;
        }

        /// <summary>
        /// The tolerance handling is the same as in the Abbe builder: a null tolerance is omitted
        /// and the value is always written.
        /// </summary>
        public static value_with_plusminus_tolerance createThicknessFields(double value, double? tol_minus, double? tol_plus)
        {
            value_with_plusminus_tolerance thicknessStruct = new value_with_plusminus_tolerance();
            thicknessStruct.value = value;

            thicknessStruct.tol_minusSpecified = tol_minus.HasValue;
            if (tol_minus.HasValue)
                thicknessStruct.tol_minus = tol_minus.Value;

            thicknessStruct.tol_plusSpecified = tol_plus.HasValue;
            if (tol_plus.HasValue)
                thicknessStruct.tol_plus = tol_plus.Value;

            return thicknessStruct;
        }

        /// <summary>
        /// Each of the seven nullable inputs maps to a value and a Specified flag. For example,
        /// wavelength_nm 1064 with every other argument null writes only the wavelength attribute.
        /// The two counts stay ints, and the unit suffixes on the parameter names do not appear in
        /// the XML.
        /// </summary>
        public static laser_damage_fields createLaserDamageFields(double? energy_density_threshold, double? wavelength_nm, double? pulse_duration_group, double? pulse_rep_rate_Hz, int? number_of_test_sites, int? number_of_pulses_per_site, double? power_density_threshold_WperCM2)
        {
            laser_damage_fields laserDamageStruct = new laser_damage_fields();
            laserDamageStruct.energy_density_thresholdSpecified = energy_density_threshold.HasValue;
            if (energy_density_threshold.HasValue)
                laserDamageStruct.energy_density_threshold = energy_density_threshold.Value;

            laserDamageStruct.wavelengthSpecified = wavelength_nm.HasValue;
            if (wavelength_nm.HasValue)
                laserDamageStruct.wavelength = wavelength_nm.Value;

            laserDamageStruct.pulse_duration_groupSpecified = pulse_duration_group.HasValue;
            if (pulse_duration_group.HasValue)
                laserDamageStruct.pulse_duration_group = pulse_duration_group.Value;

            laserDamageStruct.pulse_rep_rateSpecified = pulse_rep_rate_Hz.HasValue;
            if (pulse_rep_rate_Hz.HasValue)
                laserDamageStruct.pulse_rep_rate = pulse_rep_rate_Hz.Value;

            laserDamageStruct.number_of_test_sitesSpecified = number_of_test_sites.HasValue;
            if (number_of_test_sites.HasValue)
                laserDamageStruct.number_of_test_sites = number_of_test_sites.Value;

            laserDamageStruct.number_of_pulses_per_siteSpecified = number_of_pulses_per_site.HasValue;
            if (number_of_pulses_per_site.HasValue)
                laserDamageStruct.number_of_pulses_per_site = number_of_pulses_per_site.Value;

            laserDamageStruct.power_density_thresholdSpecified = power_density_threshold_WperCM2.HasValue;
            if (power_density_threshold_WperCM2.HasValue)
                laserDamageStruct.power_density_threshold = power_density_threshold_WperCM2.Value;

            return laserDamageStruct;
        }

        /// <summary>
        /// All seven attributes are optional, so all-null arguments give an element with no
        /// attributes. N and A can be set independently of the C, L and E pairs.
        /// </summary>
        public static surface_imperfection_fields createSurfaceImperfectionFields(double? N, double? A,
                double? C_N, double? C_A, double? L_N, double? L_A, double? E_A)
        {
            surface_imperfection_fields surfaceImperfectionStruct = new surface_imperfection_fields();
            surfaceImperfectionStruct.NSpecified = N.HasValue;
            if (N.HasValue)
                surfaceImperfectionStruct.N = N.Value;

            surfaceImperfectionStruct.ASpecified = A.HasValue;
            if (A.HasValue)
                surfaceImperfectionStruct.A = A.Value;


            surfaceImperfectionStruct.C_NSpecified = C_N.HasValue;
            if (C_N.HasValue)
                surfaceImperfectionStruct.C_N = C_N.Value;

            surfaceImperfectionStruct.C_ASpecified = C_A.HasValue;
            if (C_A.HasValue)
                surfaceImperfectionStruct.C_A = C_A.Value;


            surfaceImperfectionStruct.L_NSpecified = L_N.HasValue;
            if (L_N.HasValue)
                surfaceImperfectionStruct.L_N = L_N.Value;

            surfaceImperfectionStruct.L_ASpecified = L_A.HasValue;
            if (L_A.HasValue)
                surfaceImperfectionStruct.L_A = L_A.Value;


            surfaceImperfectionStruct.E_ASpecified = E_A.HasValue;
            if (E_A.HasValue)
                surfaceImperfectionStruct.E_A = E_A.Value;

            return surfaceImperfectionStruct;
        }

        /// <summary>
        /// A and L are independent. Passing only A writes A and omits L.
        /// </summary>
        public static centering_tolerance_fields createCenteringToleranceFields(double? A, double? L)
        {
            centering_tolerance_fields centeringToleranceStruct = new centering_tolerance_fields();
            centeringToleranceStruct.ASpecified = A.HasValue;
            if (A.HasValue)
                centeringToleranceStruct.A = A.Value;

            centeringToleranceStruct.LSpecified = L.HasValue;
            if (L.HasValue)
                centeringToleranceStruct.L = L.Value;

            return centeringToleranceStruct;
        }

        /// <summary>
        /// Each of the six inputs is optional. For example, A=3 and RMSt=0.05 with the rest null
        /// writes only those two attributes.
        /// </summary>
        public static form_tolerance_fields createFormToleranceFields(double? A, double? B, double? C, double? RMSt, double? RMSi, double? RMSa)
        {
            form_tolerance_fields formToleranceStruct = new form_tolerance_fields();
            formToleranceStruct.ASpecified = A.HasValue;
            if (A.HasValue)
                formToleranceStruct.A = A.Value;

            formToleranceStruct.BSpecified = B.HasValue;
            if (B.HasValue)
                formToleranceStruct.B = B.Value;

            formToleranceStruct.CSpecified = C.HasValue;
            if (C.HasValue)
                formToleranceStruct.C = C.Value;

            formToleranceStruct.RMStSpecified = RMSt.HasValue;
            if (RMSt.HasValue)
                formToleranceStruct.RMSt = RMSt.Value;

            formToleranceStruct.RMSiSpecified = RMSi.HasValue;
            if (RMSi.HasValue)
                formToleranceStruct.RMSi = RMSi.Value;

            formToleranceStruct.RMSaSpecified = RMSa.HasValue;
            if (RMSa.HasValue)
                formToleranceStruct.RMSa = RMSa.Value;

            return formToleranceStruct;
        }

        /// <summary>
        /// The string is stored as given. XmlSerializer omits a string attribute whose value is
        /// null, so a null description yields an empty coating element.
        /// </summary>
        public static coating_fields createCoatingFields(string description)
        {
            coating_fields coatingStruct = new coating_fields();
            coatingStruct.description = description;

            return coatingStruct;
        }

        /// <summary>
        /// value1 and value2 have no flags and are always written. The four tolerances are
        /// omitted when null.
        /// </summary>
        public static protectve_chamfer_fields createProtectiveChamferFields(double value1, double? tol_minus1, double? tol_plus1, double value2, double? tol_minus2, double? tol_plus2)
        {
            protectve_chamfer_fields protectiveChamferStruct = new protectve_chamfer_fields();
            protectiveChamferStruct.value1 = value1;
            protectiveChamferStruct.value2 = value2;

            // Tolerances for the two chamfer sizes are handled separately. For example,
            // tol_minus1=-0.1 with the other three null writes only value1, value2 and
            // value1_tol_minus.
            protectiveChamferStruct.value1_tol_minusSpecified = tol_minus1.HasValue;
            if (tol_minus1.HasValue)
                protectiveChamferStruct.value1_tol_minus = tol_minus1.Value;

            protectiveChamferStruct.value1_tol_plusSpecified = tol_plus1.HasValue;
            if (tol_plus1.HasValue)
                protectiveChamferStruct.value1_tol_plus = tol_plus1.Value;

            protectiveChamferStruct.value2_tol_minusSpecified = tol_minus2.HasValue;
            if(tol_minus2.HasValue)
                protectiveChamferStruct.value2_tol_minus = tol_minus2.Value;

            protectiveChamferStruct.value2_tol_plusSpecified = tol_plus2.HasValue;
            if (tol_plus2.HasValue)
                protectiveChamferStruct.value2_tol_plus = tol_plus2.Value;

            return protectiveChamferStruct;
        }

        /// <summary>
        /// Populates the diameter_fields struct with tolerances and returns it.
        /// </summary>
        /// <param name="diameter_mm">Diameter of the surface in millimeters.</param>
        /// <param name="tol_minus">Null if tolerance not applicable. Minimum tolerance on the diameter, typically a negative value.</param>
        /// <param name="tol_plus">Null if tolerance not applicable. Maximum tolerance on the diameter, typically a positive value.</param>
        public static value_with_plusminus_tolerance createDiameterFields(double diameter_mm, double? tol_minus, double? tol_plus)
        {
            value_with_plusminus_tolerance diameterStruct = new value_with_plusminus_tolerance();
            diameterStruct.value = diameter_mm;

            // For example, createDiameterFields(25.0, -0.1, null) writes value=25 and
            // tol_minus=-0.1 and omits tol_plus.
            diameterStruct.tol_minusSpecified = tol_minus.HasValue;
            if (tol_minus.HasValue)
                diameterStruct.tol_minus = tol_minus.Value;

            diameterStruct.tol_plusSpecified = tol_plus.HasValue;
            if (tol_plus.HasValue)
                diameterStruct.tol_plus = tol_plus.Value;

            return diameterStruct;
        }

        /// <summary>
		/// Populates the radiusOfCurvature_fields struct with tolerances and returns it.
		/// </summary>
		/// <param name="radiusOfCurvature_mm">Radius of curvature of of the surface in millimeters.</param>
		/// <param name="tol_minus">Null if tolerance not applicable. Minimum tolerance on the radiusOfCurvature.</param>
		/// <param name="tol_plus">Null if tolerance not applicable. Maximum tolerance on the radiusOfCurvature. Also can be +0.00 if the spec refers to plano.</param>
		/// <param name="isConvex">Boolean representing convexity of the surface. For example, true represents convex surfac of a positive lense.</param>
		/// <param name="isPlano">If true, value is ignored (provide just, 0.00)</param>
		/// <returns>radius_of_curvature_fields struct</returns>
		public static radius_of_curvature_fields createRadiusOfCurvatureFields(double radiusOfCurvature_mm, double? tol_minus, double? tol_plus, bool isConvex, bool isPlano)
        {
            radius_of_curvature_fields radiusOfCurvatureStruct = new radius_of_curvature_fields();
            // The value is stored even when isPlano is true. The builder does not zero it or check
            // it against the plano flag.
            radiusOfCurvatureStruct.value = radiusOfCurvature_mm;

            radiusOfCurvatureStruct.tol_minusSpecified = tol_minus.HasValue;
            if (tol_minus.HasValue)
                radiusOfCurvatureStruct.tol_minus = tol_minus.Value;

            radiusOfCurvatureStruct.tol_plusSpecified = tol_plus.HasValue;
            if (tol_plus.HasValue)
                radiusOfCurvatureStruct.tol_plus = tol_plus.Value;

            // convex and plano have no Specified flags, so both booleans are always written,
            // including when they are false.
            radiusOfCurvatureStruct.convex = isConvex;
            radiusOfCurvatureStruct.plano = isPlano;

            return radiusOfCurvatureStruct;
        }

        /// <summary>
        /// Uses the same optional-tolerance logic as the other value_with_plusminus_tolerance
        /// builders. A conic constant of 0 is still written because value has no flag.
        /// </summary>
        public static value_with_plusminus_tolerance createConicConstantFields(double conicConstant, double? tol_minus, double? tol_plus)
        {
            value_with_plusminus_tolerance conicConstantStruct = new value_with_plusminus_tolerance();
            conicConstantStruct.value = conicConstant;

            conicConstantStruct.tol_minusSpecified = tol_minus.HasValue;
            if (tol_minus.HasValue)
                conicConstantStruct.tol_minus = tol_minus.Value;

            conicConstantStruct.tol_plusSpecified = tol_plus.HasValue;
            if (tol_plus.HasValue)
                conicConstantStruct.tol_plus = tol_plus.Value;

            return conicConstantStruct;
        }

        public static surface_parameter[] createSurfaceParameterFields(string[] parameterNames, string[] parameterTypes, string[] parameterValues)
        {
            surface_parameter[] surfaceParameters = null;
            // If any of the three arrays is null, the method returns null. The serializer then
            // writes no surface_parameters elements.
            if (parameterNames != null && parameterTypes != null && parameterValues != null)
            {
                int sizeOfArray = parameterNames.Length;

                // Assumption is that the arrays are of same size.
                if (sizeOfArray == parameterTypes.Length && sizeOfArray == parameterValues.Length)
                {
                    // This is reached only when all three lengths match; otherwise null is
                    // returned. Three empty arrays give an empty array rather than null.
                    surfaceParameters = new surface_parameter[sizeOfArray];

                    int i = 0;
                    // The index i walks all three arrays in step, so entry i pairs the i-th name,
                    // type and value. For example, names {"a","b"}, types {"double","int"} and
                    // values {"1","2"} give two parameters, a/double/1 and b/int/2.
                    foreach (string parm in parameterNames)
                    {
                        surfaceParameters[i] = new surface_parameter();

                        surfaceParameters[i].parameter_name = parameterNames[i];
                        surfaceParameters[i].data_type = parameterTypes[i];
                        surfaceParameters[i].value = parameterValues[i];

                        i++;
                    }
                }
            }

            return surfaceParameters;
        }

        public static title_block_fields createTitleBlockFields(string part, string project, string revision, string scale,
                                        double? referenceWavelength_nm, string designer, DateTime date,
                                        string approver, string lengthUnits, string wavelengthUnits)
        {
            title_block_fields tbStruct = new title_block_fields();
            tbStruct.part = part;
            tbStruct.project = project;
            tbStruct.revision = revision;
            tbStruct.scale = scale;

            // A null wavelength falls back to 546.07, which equals the constructor default and the
            // DefaultValue attribute. Because of that, XmlSerializer leaves the
            // reference_wavelength attribute out for this default.
            if (referenceWavelength_nm.HasValue)
                tbStruct.reference_wavelength = referenceWavelength_nm.Value;
            else
                tbStruct.reference_wavelength = 546.070;

            tbStruct.designer = designer;
            tbStruct.date = date;
            tbStruct.approver = approver;

            // Only null triggers the defaults, "mm" here and "nm" below. An empty string is kept
            // as an empty string.
            if (lengthUnits != null)
                tbStruct.length_units = lengthUnits;
            else
                tbStruct.length_units = "mm";

            if (wavelengthUnits != null)
                tbStruct.wavelength_units = wavelengthUnits;
            else
                tbStruct.wavelength_units = "nm";

            return tbStruct;
        }

        /// <summary>
        /// The maximum roughness has no flag and is always written. The two sampling lengths are
        /// written only when they are supplied.
        /// </summary>
        public static texture_fields createTextureFields(double maxRmsRoughnessInMicrons, double? lowerLimitSamplingLengthMM, double? upperLimitSamplingLength)
        {
            texture_fields textureStruct = new texture_fields();
            textureStruct.max_permissible_rms_roughness = maxRmsRoughnessInMicrons;

            textureStruct.lower_limit_sampling_lengthSpecified = lowerLimitSamplingLengthMM.HasValue;
            if(lowerLimitSamplingLengthMM.HasValue)
                textureStruct.lower_limit_sampling_length = lowerLimitSamplingLengthMM.Value;

            textureStruct.upper_limit_sampling_lengthSpecified = upperLimitSamplingLength.HasValue;
            if(upperLimitSamplingLength.HasValue)
                textureStruct.upper_limit_sampling_length = upperLimitSamplingLength.Value;

            return textureStruct;
        }

        /// <summary>
        /// The three strings are stored as given. Null entries are left out of the XML, and the
        /// length limit stated on comment_fields is not checked here.
        /// </summary>
        public static comment_fields createCommentFields(string comment1, string comment2, string comment3)
        {
            comment_fields comments = new comment_fields();
            comments.comment1 = comment1;
            comments.comment2 = comment2;
            comments.comment3 = comment3;

            return comments;
        }
    }
}
