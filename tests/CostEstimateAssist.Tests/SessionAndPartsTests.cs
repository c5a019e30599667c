/*
 * Checks that parts and sessions keep their data through their file formats. NewPart sets a name,
 * a material and a front radius of 42.5, so each round trip can check all three. One test saves
 * and reopens a session. Another exports a part list and imports it into a collection that already
 * holds a part. The last exports a part as ISO XML and reads it back into a new Part. It then
 * edits the part, checks the validation messages and drives the part list's new and delete
 * commands.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Alvanor.Iso10110;
using CostEstimateAssist.DataAccess;
using CostEstimateAssist.Model;
using CostEstimateAssist.ViewModel;
using Xunit;

namespace CostEstimateAssist.Tests
{
    public class SessionAndPartsTests
    {
        static Part NewPart(string name, string material)
        {
            var part = new Part { PartName = name };
            part.Material.Material = material;
            part.FrontSurface.RadiusOfCurvature = 42.5;
            return part;
        }

        [Fact]
        public void SessionSavedAndOpenedKeepsPartsQuantitiesAndProviders()
        {
            string file = Path.Combine(TestFiles.NewFolder(), "session.zcproj");
            var session = new SessionData();
            session.Parts.Add(NewPart("Lens A", "N-BK7"));
            session.Quantities.Add(new QuantityData(5));
            // The provider is saved with ProviderID.Unknown but reopens as FenviTor, so loading
            // resolves the ID from the provider's name.
            session.ProviderSelections.Add(new ProviderSelection(new EstimateProvider("FenviTor", "http://127.0.0.1/", ProviderID.Unknown), true));
            session.SaveToFile(file);

            var opened = new SessionData();
            opened.LoadFromFile(file);

            Assert.Equal(file, opened.FileName);
            Part part = Assert.Single(opened.Parts);
            Assert.Equal("Lens A", part.PartName);
            Assert.Equal("N-BK7", part.Material.Material);
            Assert.Equal(42.5, part.FrontSurface.RadiusOfCurvature);
            Assert.Equal(5u, Assert.Single(opened.Quantities).Value);
            ProviderSelection provider = Assert.Single(opened.ProviderSelections);
            Assert.Equal(ProviderID.FenviTor, provider.Provider.ID);
            Assert.True(provider.Include);
        }

        [Fact]
        public void PartListExportedAndImportedIsAddedToTheParts()
        {
            string file = Path.Combine(TestFiles.NewFolder(), "parts.partlist");
            new PartRepository(new ObservableCollection<Part> { NewPart("Lens A", "N-BK7"), NewPart("Lens B", "F2") }).SaveToFile(file);

            var parts = new ObservableCollection<Part> { NewPart("Kept", "F2") };
            // LoadParts appends to the collection, so "Kept" stays first and the imported parts
            // follow in file order.
            new PartRepository(parts).LoadParts(file);

            Assert.Equal(new[] { "Kept", "Lens A", "Lens B" }, parts.Select(p => p.PartName));
            Assert.Equal("F2", parts[2].Material.Material);
        }

        [Fact]
        public void PartExportedToIsoXmlAndImportedAgainThroughThePartList()
        {
            string file = Path.Combine(TestFiles.NewFolder(), "lens.xml");
            NewPart("Lens A", "N-BK7").exportSingletXml(file);

            // As PartListViewModel's "new from ISO XML" does after its file dialog.
            var part = new Part { AlvanorSinglet = Iso10110XMLReader.ReadXML(file) };
            Assert.Equal("Lens A", part.PartName);
            Assert.Equal("N-BK7", part.Material.Material);
            Assert.Equal(42.5, part.FrontSurface.RadiusOfCurvature);
            // The indexer returns a validation message for a property name. Null means the
            // read-back front radius passes.
            Assert.Null(part["FrontRadiusOfCurvature"]);

            // Edits through the wrappers reach the singlet, and the validation sees them.
            part.FrontSurface.RadiusOfCurvature = 5;
            // A radius of 5 and a blank name are now set; afterwards the front radius, the front
            // edge diameter and the name all carry messages.
            part.PartName = " ";
            // The XML is produced from the edited singlet, so the edits are seen through the
            // wrapper.
            Assert.Contains("<singlet_description", part.getIsoXml());
            Assert.NotNull(part["FrontRadiusOfCurvature"]);
            Assert.NotNull(part["FrontEdgeDiameter"]);
            Assert.NotNull(part["PartName"]);

            var parts = new ObservableCollection<Part> { part };
            // No owner is passed; the list works directly on the given collection.
            var list = new PartListViewModel(null, parts);
            list.NewPartCommand.Execute(null);
            list.DeletePartCommand.Execute(part);
            // NewPartCommand adds an "Untitled part", and deleting the original leaves only that
            // one.
            Assert.Equal("Untitled part", Assert.Single(parts).PartName);
        }
    }
}
