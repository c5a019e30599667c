/*
 * Covers how estimate providers, saved logins and quantities are kept. The repository reads a
 * provider XML file and falls back to built-in providers when the file is missing. The password
 * manager saves its login entries encrypted, and on reading them back keeps only those that name a
 * known provider. The provider list view model reconciles an existing selection list with the
 * repository and the logins. The quantity list deletes entries from the session's collection.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CostEstimateAssist.DataAccess;
using CostEstimateAssist.Model;
using CostEstimateAssist.ViewModel;
using Xunit;

namespace CostEstimateAssist.Tests
{
    public class ProviderTests
    {
        [Fact]
        public void RepositoryReadsItsFileOrFallsBackToTheBuiltInProviders()
        {
            string file = Path.Combine(TestFiles.NewFolder(), "estimateproviders.xml");
            // The second entry's name, "Other", is not a built-in name, yet its ID comes out as
            // ZalnolioTestServer, so its ID is taken from the id attribute. The first entry is
            // matched by its name.
            File.WriteAllText(file, "<providers><provider name=\"FenviTor\" url=\"http://127.0.0.1/a\" />" +
                "<provider name=\"Other\" url=\"http://127.0.0.1/b\" id=\"1001\" /></providers>");

            var fromFile = new EstimateProviderRepository(file).GetProviders().ToList();
            Assert.Equal(new[] { "FenviTor", "ZalnolioTestServer" }, fromFile.Select(p => p.ID.ToString()));

            // Each built-in name maps to its own ID, so each reaches its own estimator.
            var builtIn = new EstimateProviderRepository(file + ".missing").GetProviders();
            Assert.All(builtIn, p => Assert.Equal(p.ID, EstimateProvider.LookupID(p.Name)));
            // A missing file gives the three built-in providers.
            Assert.Equal(3, builtIn.Count());
        }

        [Fact]
        public void PasswordsAreStoredEncryptedAndReadBackForKnownProvidersOnly()
        {
            // Called for its side effect: the first use of TestFiles runs its static constructor,
            // which points XDG_CONFIG_HOME at a fresh folder where the logins are saved.
            TestFiles.NewFolder();
            var repository = new EstimateProviderRepository("none.xml");
            var passwords = new PasswordManager(repository);
            passwords.AddNewEntry("Zalnolio");
            passwords.LoginEntries["Zalnolio"].UserName = "user";
            passwords.LoginEntries["Zalnolio"].PasswordHash = StringEncryption.EncryptString(StringEncryption.ToSecureString("s3cret"));
            // "Gone" names no provider of the repository, so it is dropped when the entries are
            // read back.
            passwords.AddNewEntry("Gone");
            passwords.SaveLoginEntries();

            var reread = new PasswordManager(repository);
            Assert.Equal(new[] { "Zalnolio" }, reread.LoginEntries.Keys);
            // The stored value differs from the plain password but decrypts back to it.
            Assert.NotEqual("s3cret", reread.LoginEntries["Zalnolio"].PasswordHash);
            Assert.Equal("s3cret", reread.LoginEntries["Zalnolio"].PasswordHash.DecryptString().ToInsecureString());

            // The provider list drops unknown providers, adds the missing ones and, with
            // autoSetInclude, includes only those with a user name and password.
            var selections = new List<ProviderSelection> { new ProviderSelection(new EstimateProvider("Old", "http://127.0.0.1/", ProviderID.Unknown)) };
            // The constructor edits the passed list in place, and its result is not kept. "Old" is
            // removed, and the missing providers are added in the repository's order.
            new ProviderListViewModel(repository, selections, reread, true, true);
            Assert.Equal(new[] { "Zalnolio", "Zalnolio Test Server", "FenviTor" }, selections.Select(s => s.Provider.Name));
            // Only Zalnolio has both a user name and a password, so autoSetInclude includes only
            // it.
            Assert.Equal(new[] { true, false, false }, selections.Select(s => s.Include));
            // The selection holds the password manager's own entry object, not a copy of it.
            Assert.Same(reread.LoginEntries["Zalnolio"], selections[0].LoginInfo);
        }

        [Fact]
        public void DeletingAQuantityRemovesItFromTheSession()
        {
            var session = new SessionData();
            var two = new QuantityData(2);
            session.Quantities.Add(two);
            session.Quantities.Add(new QuantityData(5));

            var quantities = new QuantityListViewModel(session.Quantities);
            quantities.CommandDelete.Execute(two);
            // This is a new object with the value 5. The 5 already in the session stays, so
            // deletion matches the instance, not the value.
            quantities.CommandDelete.Execute(new QuantityData(5));

            Assert.Equal(5u, Assert.Single(session.Quantities).Value);
        }
    }
}
