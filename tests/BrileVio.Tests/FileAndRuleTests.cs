/*
 * Tests for the license tool's helpers: the .z01 key file written and read back, the regex
 * patterns that tell key codes and transfer file names apart, the key status view model, and how a
 * key's product name, seats and license bits are derived.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using BrileVio.ViewModels;
using GalviVex.Common.Utilities;
using QuateVio;
using Xunit;

namespace BrileVio.Tests
{
    public class FileAndRuleTests
    {
        [Fact]
        public void Z01FileReadsBackDecodedEntriesOnceEachThenTheCount()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".z01");
            // Header values 7 and 24.1 come back as Item1 and Item2 of ReadFile's result.
            var fd = Z01FileUtilties.OpenFileWrite(file, 7, "24.1");
            Z01FileUtilties.AddEntry(fd, 1000, 5, 6, 7, 8);
            // A second entry with serial 1000 does not appear when read, so each serial number is
            // returned once.
            Z01FileUtilties.AddEntry(fd, 1000, 9, 9, 9, 9);
            Z01FileUtilties.AddEntry(fd, Z01FileUtilties.DummySerialNumber, 1, 2, 3, 4);
            Z01FileUtilties.FinishFile(fd);

            var read = Z01FileUtilties.ReadFile(file);
            Assert.Equal(7, read.Item1);
            Assert.Equal("24.1", read.Item2);
            var e = read.Item3.ToList();
            Assert.Equal(3, e.Count);
            // Decoding with serial 1000: Expiration1 is 5^1000 = 1005, Expiration2 chains the
            // first value in as 5^6^1000 = 1003, Edition1 is 7^1000 = 1007, and Edition2 is
            // 7^8^1000 = 999.
            Assert.Equal(new[] { 1000, 5 ^ 1000, 5 ^ 6 ^ 1000, 7 ^ 1000, 7 ^ 8 ^ 1000 },
                new[] { e[0].SerialNumber, e[0].Expiration1, e[0].Expiration2, e[0].Edition1, e[0].Edition2 });
            // The dummy serial number is kept as written; the last line is the entry count.
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { e[1].Expiration1, e[1].Expiration2, e[1].Edition1, e[1].Edition2 });
            Assert.Equal(0, e[2].SerialNumber);
            // The count record has serial 0 and holds 2 in Edition1, the number of entries read
            // before it.
            Assert.Equal(2, e[2].Edition1);

            // A file without a version line, here written as UTF-16, makes ReadFile return null
            // rather than throw.
            File.WriteAllText(file, "no version\r\n", System.Text.Encoding.Unicode);
            Assert.Null(Z01FileUtilties.ReadFile(file));
            File.Delete(file);
        }

        [Fact]
        public void ValidationPatternsTellTheCodeKindsApartByTheirBrackets()
        {
            const string guid = "0123abcd-4567-89ab-cdef-0123456789AB";
            var patterns = new[] { Validation.ActivationKeyRegex, Validation.TransferKeyRegex, Validation.Transfer2KeyRegex, Validation.UpdateKeyRegex };
            var codes = new[] { guid, "{" + guid + "}", "(" + guid + ")", "[" + guid + "]" };
            for (int p = 0; p < patterns.Length; p++)
                for (int c = 0; c < codes.Length; c++)
                    Assert.Equal(p == c, Regex.IsMatch(codes[c], patterns[p]));
            Assert.DoesNotMatch(Validation.ActivationKeyRegex, " " + guid);
            Assert.Matches(Validation.TransferFileNameRegex, "usage_1.zud");
            // Names containing a path part or more than one dot are refused.
            Assert.DoesNotMatch(Validation.TransferFileNameRegex, "../usage.zud");
            Assert.DoesNotMatch(Validation.TransferFileNameRegex, "a.b.c");
        }

        [Fact]
        public void KeyStatusInfoStartsLoadingCopiesReadyKeysAndKeepsTheLastError()
        {
            var info = new KeyStatusInfo();
            var changes = new List<string>();
            info.PropertyChanged += (s, e) => changes.Add(e.PropertyName);
            Assert.Equal(KeyListStatus.Loading, info.Status);

            var keys = new List<KeyInfo> { new KeyInfo { KeyId = "1" } };
            info.SetStatusReady(keys);
            // The caller's list grows after the call, but Keys keeps a single item, so
            // SetStatusReady stores a copy.
            keys.Add(new KeyInfo { KeyId = "2" });
            Assert.Equal(KeyListStatus.Ready, info.Status);
            Assert.Single(info.Keys);

            changes.Clear();
            info.SetStatusError("no service");
            // The error path notifies in this order, and Keys ends up null.
            Assert.Equal(new[] { "ErrorMessage", "Status", "Keys" }, changes);
            Assert.Null(info.Keys);
            info.SetStatusNoKeys();
            Assert.Equal(KeyListStatus.NoKeysFound, info.Status);
            // Switching to NoKeysFound keeps the earlier ErrorMessage.
            Assert.Equal("no service", info.ErrorMessage);
        }

        static FeatureInfo Feature(int id, FeatureType type) => new FeatureInfo { FeatureId = id, LicenseType = type };

        [Fact]
        public void KeyProductNameJoinsTheClientEditionAndTheServerFeature()
        {
            var key = new KeyInfo
            {
                AppName = "OpticsBuilder",
                LicenseProductName = "From key",
                Features = new[] { Feature(0, FeatureType.DefaultFeature), Feature(13, FeatureType.OpticStudio), Feature(23, FeatureType.ELVERIAServerDeveloper) },
            };
            // The name joins the client feature's edition with AppName and the server feature's
            // role in parentheses; FeatureTypeID takes the client feature's type.
            Assert.Equal("OpticStudio Premium (OpticsBuilder Developer)", key.ProductName);
            Assert.Equal(FeatureType.OpticStudio, key.FeatureTypeID);

            key.Features = new[] { Feature(21, FeatureType.ELVERIAServerSigning) };
            // With only a server signing feature, the name falls back to LicenseProductName
            // followed by AppName in parentheses.
            Assert.Equal("From key (OpticsBuilder)", key.ProductName);

            key.Features = new[] { Feature(0, FeatureType.DefaultFeature) };
            Assert.Equal(FeatureType.Unknown, key.FeatureTypeID);
            Assert.False(new KeyInfo().IsValid);
        }

        [Fact]
        public void KeySeatsAndLicenseTypeBitsFollowTheirRules()
        {
            var key = new KeyInfo { MaxSeats = -1, FreeSeats = 0, LicenseType = 2 };
            // -1 seats reads as unlimited and 0 as unknown; with no free seats the short form is
            // empty.
            Assert.Equal("Unlimited", key.MaxSeatInfo);
            Assert.Equal(string.Empty, key.SeatsInfoShort);
            Assert.True(key.IsNamedUser);
            Assert.False(key.IsSubscription);
            key.MaxSeats = 0;
            Assert.Equal("Unknown", key.MaxSeatInfo);
            key.MaxSeats = 10;
            key.FreeSeats = 4;
            // The short form is the maximum seats, a backslash between spaces, then the free
            // seats.
            Assert.Equal("10 \\ 4", key.SeatsInfoShort);
        }

        [Fact]
        public void ViewedProductsMapToTheirDefaultKeyFeatures()
        {
            // All expands to four features in this fixed order, while the STOP module maps to its
            // analysis feature alone.
            Assert.Equal(new[] { FeatureType.OpticStudio, FeatureType.ELVERIAServerClient, FeatureType.OpticsViewer, FeatureType.STOPAnalysis },
                KeyCommands.GetViewedFeatures(AlvanorProductType.All).ToArray());
            Assert.Equal(new[] { FeatureType.STOPAnalysis }, KeyCommands.GetViewedFeatures(AlvanorProductType.STOPModule).ToArray());
        }
    }
}
