/*
 * Reads an envelope from the file in the first argument, parses its payload as a release, and
 * prints it.
 */
using System;using System.IO;using System.Web.Script.Serialization;using MidaTia;
class Program{static void Main(string[] a){
 var j=new JavaScriptSerializer();var r=j.Deserialize<Release>(j.Deserialize<Envelope>(File.ReadAllText(a[0])).payload);
 Console.WriteLine(r.appId+" "+r.version);
 foreach(var f in r.files)Console.WriteLine(f.path+" "+f.size+" "+f.sha256);}}
