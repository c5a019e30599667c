/*
 * Writes and reads a UTF-16 file made of a version number line, a version string line, one
 * comma-separated line per entry and a trailing count line. OpenFileWrite starts writing, AddEntry
 * adds lines and FinishFile appends the count and closes the writer kept in FileData. ReadFile
 * checks the two header lines and returns the entries as a lazily read sequence.
 */
namespace GalviVex.Common.Utilities;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

public static class Z01FileUtilties {

    // For technical reasons, we don't want to start the serial number with a zero.
    public const int DummySerialNumber = 12345;

    /// <summary>
    /// Writer state shared by AddEntry and FinishFile; UniqueEntries holds the key numbers already
    /// written.
    /// </summary>
    public class FileData {
        public string FilePath;
        public StreamWriter Stream;
        public SortedSet<int> UniqueEntries;
    }

    public static FileData OpenFileWrite(string path, int version, string verString) {
        FileData fd = new();
        fd.FilePath = path;
        fd.Stream = new StreamWriter(path, false, Encoding.Unicode);
        fd.Stream.WriteLine(version);
        fd.Stream.WriteLine(verString);
        fd.UniqueEntries = new();
        return fd;
    }

    public static void AddEntry(FileData fd, int keyNumber, int expiration1, int expiration2, int edition1, int edition2) {
        // SortedSet.Add returns false for a key already present, so a repeated key number writes
        // nothing even if its other values differ, and the final count covers distinct keys only.
        if(fd.UniqueEntries.Add(keyNumber)) {
            StreamWriter sw = fd.Stream;
            sw.Write(keyNumber);
            sw.Write(",");
            sw.Write(expiration1);
            sw.Write(",");
            sw.Write(expiration2);
            sw.Write(",");
            sw.Write(edition1);
            sw.Write(",");
            sw.Write(edition2);
            sw.WriteLine();
        }
    }

    public static void FinishFile(FileData fd) {
        StreamWriter sw = fd.Stream;
        sw.WriteLine(fd.UniqueEntries.Count);
        sw.Close();
    }

    public struct FileEntry {
        public int SerialNumber;
        public int Expiration1;
        public int Expiration2;
        public int Edition1;
        public int Edition2;
    }

    public static Tuple<int, string, IEnumerable<FileEntry>>? ReadFile(string path) {
        StreamReader sr = new(path, Encoding.Unicode);
        string? line;

        line = sr.ReadLine();
        if(int.TryParse(line, out int version) == false) {
            sr.Close();
            return null;
        }

        line = sr.ReadLine();
        if(string.IsNullOrWhiteSpace(line)) {
            sr.Close();
            return null;
        }
        string zversion = line;

        return new(version, zversion, ReadEntries(sr));
    }

    /// <summary>
    /// An iterator, so lines are read only as the caller enumerates; the reader is closed once the
    /// loop ends, at end of file or after the count line. Lines that fail to parse are skipped.
    /// </summary>
    static IEnumerable<FileEntry> ReadEntries(StreamReader sr) {

        while(true) {
            string? line = sr.ReadLine();
            if(line == null) break;
            String[] items = line!.Split(',');
            if(items.Length == 5) {
                if(
                    int.TryParse(items[0], out int key) &&
                    int.TryParse(items[1], out int exp1) &&
                    int.TryParse(items[2], out int exp2) &&
                    int.TryParse(items[3], out int ed1) &&
                    int.TryParse(items[4], out int ed2)) {

                    // The DummySerialNumber entry is returned exactly as stored; every other entry
                    // goes through GetEntry, which XORs its fields with the key.
                    if(key == DummySerialNumber) {
                        yield return new FileEntry() {
                            SerialNumber = key,
                            Expiration1 = exp1,
                            Expiration2 = exp2,
                            Edition1 = ed1,
                            Edition2 = ed2
                        };
                    } else {
                        yield return GetEntry(key, key, exp1, exp2, ed1, ed2);
                    }
                }
            } else {
                // A single numeric field is the count written by FinishFile; it comes back in
                // Edition1 with SerialNumber 0 and ends reading.
                int seqNo;
                if(items.Length == 1 && int.TryParse(items[0], out seqNo)) {
                    yield return new FileEntry() {
                        SerialNumber = 0,
                        Edition1 = seqNo,
                    };
                    break;
                }
            }
        }
        sr.Close();
    }

    /// <summary>
    /// Example with key 7, exp1 3, exp2 5: Expiration1 is 3^7 = 4 and Expiration2 is 3^5^7 = 1; the
    /// edition pair is combined the same way.
    /// </summary>
    static FileEntry GetEntry(int key, int ekey, int exp1, int exp2, int ed1, int ed2) {
        return new() {
            SerialNumber = key,
            Expiration1 = exp1 ^ ekey,
            Expiration2 = exp1 ^ exp2 ^ ekey,
            Edition1 = ed1 ^ ekey,
            Edition2 = ed1 ^ ed2 ^ ekey
        };
    }

    public static FileEntry CreateDummyEntry(int keyNumber, FileEntry fromEntry) {
        return GetEntry(keyNumber, keyNumber, fromEntry.Expiration1, fromEntry.Expiration2, fromEntry.Edition1, fromEntry.Edition2);
    }

}
