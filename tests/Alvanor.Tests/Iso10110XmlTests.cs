/*
 * Tests for the ISO 10110 singlet XML writer and reader. A singlet built with SingletBuilder is
 * written, checked as raw bytes and text, then read back field by field. Two more tests read a
 * hand-written file in another default namespace and a file that is not XML. Each test uses its
 * own temporary file and deletes it once its assertions pass.
 */
using System;
using System.IO;
using System.Xml;
using Alvanor.Iso10110;
using Xunit;

public class Iso10110XmlTests
{
    /// <summary>
    /// A fresh Guid per call keeps parallel tests off each other's files; with text left null no
    /// file is created, so the writer starts from a path that does not yet exist.
    /// </summary>
    static string TempFile(string text = null)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        if (text != null) File.WriteAllText(path, text);
        return path;
    }

    /// <summary>
    /// Null builder arguments stand for values to leave out, while edge_diameter's explicit 0.0
    /// tolerance and the chamfer's -0.05 are given values; the tests below check both kinds after a
    /// write and read.
    /// </summary>
    static singlet_entry BuildSinglet()
    {
        var surface = new surface_data_fields();
        surface.radius_of_curvature = SingletBuilder.createRadiusOfCurvatureFields(50.0, -0.1, null, true, false);
        surface.edge_diameter = SingletBuilder.createDiameterFields(25.0, -0.05, 0.0);
        surface.protective_chamfer = SingletBuilder.createProtectiveChamferFields(0.2, null, 0.1, 0.3, -0.05, null);
        surface.laser_damage = SingletBuilder.createLaserDamageFields(null, 1064, null, null, 10, null, null);
        surface.surface_parameters = SingletBuilder.createSurfaceParameterFields(new[] { "k" }, new[] { "double" }, new[] { "0.5" });
        surface.surface_type = "Standard Surface";

        var singlet = new singlet_entry();
        singlet.title_block = SingletBuilder.createTitleBlockFields("P1", "", "A", "", null, "me", new DateTime(2020, 5, 17), "", null, null);
        singlet.lens_data = new lens_entry();
        singlet.lens_data.left_surface = new surface_entry { surface_specification = surface, other_info = SingletBuilder.createCommentFields("front", null, null) };
        singlet.lens_data.material = new material_entry { material_data = new material_data_fields { thickness = SingletBuilder.createThicknessFields(5.0, null, 0.1) } };
        return singlet;
    }

    [Fact]
    public void BuilderSingletWritesAsIndentedUtf8AndReadsBack()
    {
        string path = TempFile();
        Iso10110XMLWriter.WriteXML(path, BuildSinglet());

        byte[] bytes = File.ReadAllBytes(path);
        // The first three bytes must be the UTF-8 byte order mark.
        Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, new[] { bytes[0], bytes[1], bytes[2] });
        string text = File.ReadAllText(path);
        // A newline then two spaces before title_block shows that child elements are indented by
        // two spaces.
        Assert.Contains("\n  <title_block", text);

        singlet_entry back = Iso10110XMLReader.ReadXML(path);
        var s = back.lens_data.left_surface.surface_specification;
        Assert.Equal("P1", back.title_block.part);
        // Units and reference wavelength come back as mm and 546.07, although no builder argument
        // names them.
        Assert.Equal("mm", back.title_block.length_units);
        Assert.Equal(546.07, back.title_block.reference_wavelength);
        Assert.Equal(50.0, s.radius_of_curvature.value);
        Assert.True(s.radius_of_curvature.convex);
        // An explicit 0.0 is kept as a given value: its Specified flag is set, so zero is not
        // mistaken for absent.
        Assert.Equal(0.0, s.edge_diameter.tol_plus);
        Assert.True(s.edge_diameter.tol_plusSpecified);
        Assert.Equal(1064, s.laser_damage.wavelength);
        Assert.Equal(10, s.laser_damage.number_of_test_sites);
        Assert.Equal("0.5", s.surface_parameters[0].value);
        Assert.Equal("front", back.lens_data.left_surface.other_info.comment1);
        Assert.Equal(0.1, back.lens_data.material.material_data.thickness.tol_plus);
        File.Delete(path);
    }

    [Fact]
    public void NullBuilderArgumentsAreLeftOutAndGivenOnesWritten()
    {
        string path = TempFile();
        Iso10110XMLWriter.WriteXML(path, BuildSinglet());
        string text = File.ReadAllText(path);
        var s = Iso10110XMLReader.ReadXML(path).lens_data.left_surface.surface_specification;

        // Null arguments produce no attribute at all, and they read back with their Specified
        // flags false.
        Assert.DoesNotContain("value1_tol_minus", text);
        Assert.DoesNotContain("energy_density_threshold", text);
        Assert.False(s.radius_of_curvature.tol_plusSpecified);
        Assert.False(s.laser_damage.pulse_rep_rateSpecified);
        // The second chamfer's minus tolerance was once never flagged and so never written.
        Assert.True(s.protective_chamfer.value2_tol_minusSpecified);
        Assert.Equal(-0.05, s.protective_chamfer.value2_tol_minus);
        Assert.False(s.protective_chamfer.value2_tol_plusSpecified);
        File.Delete(path);
    }

    [Fact]
    public void ReadsFileWhoseElementsCarryAnotherNamespace()
    {
        // Every element here lies in the default namespace declared on the root, and the reader
        // must still fill the fields from them.
        string path = TempFile(
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
            "<singlet_description xmlns=\"http://other.example/singlet.xsd\" file_format_major_version=\"2\">\n" +
            "  <title_block part=\"P2\" />\n" +
            "  <lens_data><right_surface><surface_specification surface_type=\"Even Asphere\">" +
            "<conic value=\"-1\" tol_plus=\"0.01\" /></surface_specification></right_surface></lens_data>\n" +
            "</singlet_description>");

        singlet_entry back = Iso10110XMLReader.ReadXML(path);

        Assert.Equal(2, back.file_format_major_version);
        Assert.Equal("P2", back.title_block.part);
        var s = back.lens_data.right_surface.surface_specification;
        Assert.Equal("Even Asphere", s.surface_type);
        Assert.Equal(-1.0, s.conic.value);
        // A tol_plus attribute that is present sets its Specified flag on read.
        Assert.True(s.conic.tol_plusSpecified);
        File.Delete(path);
    }

    [Fact]
    public void ReadOfAFileThatIsNoXmlThrowsFromTheRetry()
    {
        string path = TempFile("not xml");
        // Per the test's name the XmlException comes from the reader's retry; the test itself
        // checks only the exception type.
        Assert.Throws<XmlException>(() => Iso10110XMLReader.ReadXML(path));
        File.Delete(path);
    }
}
