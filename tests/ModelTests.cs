/*
 * Checks how JavaScriptSerializer handles the models: envelope payload text kept verbatim, release
 * JSON with sizes above the int range and free-form members, and install records that round-trip.
 */
using System.Collections;using System.Collections.Generic;using System.Web.Script.Serialization;using MidaTia;using Xunit;
public class ModelTests{
 static readonly JavaScriptSerializer J=new JavaScriptSerializer();
 [Fact]public void EnvelopeKeepsSignedPayload(){
  // Irregular spacing in the inner JSON shows the payload is kept as text, not re-parsed.
  var p="{ \"version\" : \"1.2\",\"appId\":\"a\" }";var e=J.Deserialize<Envelope>(J.Serialize(new{payload=p,signature="s"}));
  Assert.Equal(p,e.payload);Assert.Equal("1.2",J.Deserialize<Release>(e.payload).version);}
 [Fact]public void ReleaseReadsBlobsFilesDeltasAndAnyShape(){
  var r=J.Deserialize<Release>("{'package':{'name':'p','size':3000000000},'bootstrap':{'sha256':'b'},'releaseNotes':['n'],'downloadMode':{'a':1},'localOnly':[true],"+
   "'files':[{'size':5000000000,'offset':4000000000,'compressedSha256':'c'}],'deltas':[{'package':{'name':'d'},'files':[{'baseSize':3000000000}]}]}");
  Assert.Equal(3000000000,r.package.size);Assert.Equal("b",r.bootstrap.sha256);Assert.Equal("n",r.releaseNotes[0]);
  // Free-form members come back untyped: the object as a dictionary, the array as a list.
  Assert.Equal(1,((IDictionary<string,object>)r.downloadMode)["a"]);Assert.Equal(true,((IList)r.localOnly)[0]);
  // Boxed values compare by type too; the L suffix makes 4000000000 a long instead of a uint.
  var f=r.files[0];Assert.Equal(new object[]{5000000000,4000000000L,"c"},new object[]{f.size,f.offset,f.compressedSha256});
  Assert.Equal("d",r.deltas[0].package.name);Assert.Equal(3000000000,r.deltas[0].files[0].baseSize);}
 [Fact]public void InstallRecordsRoundTrip(){
  object[] all={new Install{version="1",updateUrl="u",appId="a",launcherMode="m"},new InstallStage{root="r"},new Preference{launchAfterUpdate=false},new Progress{phase="p",percent=50,message="m"},new Receipt{version="1",token="t"},
   new Journal{state="s",version="1",token="t",changes={new Change{path="p",existed=true,oldHash="o",newHash="n",index=2,retired=true}}}};
  foreach(var o in all){var s=J.Serialize(o);Assert.Equal(s,J.Serialize(J.Deserialize(s,o.GetType())));}
  Assert.Null(J.Deserialize<Preference>("{}").launchAfterUpdate);}
}
