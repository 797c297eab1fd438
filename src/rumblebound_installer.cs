/*
 * Declares data-only types with public fields and no methods: a payload with its signature,
 * release and delta descriptions, install settings, a change journal, a preference, progress and a
 * receipt. Types link only through fields typed as other classes here, such as Release holding
 * Blob, Entry and Delta.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Web.Script.Serialization;
namespace MidaTia {
 public class Envelope{public string payload;public string signature;}
 public class Blob{public string name;public long size;public string sha256;}
 /// <summary>
 /// Uncompressed size is long, but compressedSize is int.
 /// </summary>
 public class Entry{public string path;public long size;public string sha256;public long offset;public int compressedSize;public string compressedSha256;}
 public class DeltaFile{public string path;public long baseSize;public string baseSha256;public long offset;public int compressedSize;public string compressedSha256;}
 public class Delta{public string algorithm;public string baseVersion;public Blob package;public DeltaFile[] files;}
 /// <summary>
 /// downloadMode and localOnly are typed object, so they can hold a value of any type.
 /// </summary>
 public class Release{public int schema;public string appId;public string version;public string[] releaseNotes;public object downloadMode;public object localOnly;public Blob package;public Blob bootstrap;public Entry[] files;public Delta[] deltas;}
 public class Install{public string version;public string updateUrl;public string appId;public string launcherMode;}
 public class InstallStage{public string root;}
 public class Change{public string path;public bool existed;public string oldHash;public string newHash;public int index;public bool retired;}
 /// <summary>
 /// changes starts as an empty list, so a new Journal never has a null list unless it is
 /// reassigned.
 /// </summary>
 public class Journal{public string state;public string version;public string token;public List<Change> changes=new List<Change>();}
 /// <summary>
 /// bool? lets "not set" (null) be told apart from an explicit false.
 /// </summary>
 public class Preference{public bool? launchAfterUpdate;}
 public class Progress{public string phase;public int percent;public string message;}
 public class Receipt{public string version;public string token;}
}
