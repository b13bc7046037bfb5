/*
 * Serializes Vector3, Vector2, GhostData and Timeline values to and from the protobuf wire format
 * through protobuf-net's TypeModel, with one Write and one Read method per type. Serialize and
 * Deserialize turn a type into a key, its index in knownTypes, and dispatch to the matching
 * method. Nested values are framed with StartSubItem and EndSubItem, so each nested Read stops at
 * the end of its own sub-message. Data runs from Timeline to its list of GhostData and from each
 * GhostData to its Vector2 position.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed class GameDataSerializer : TypeModel {
/// <summary>
/// All three components are written even when zero, so a zero vector still takes 15 bytes: three
/// one-byte headers plus four bytes per float.
/// </summary>
private static void Write(UnityEngine.Vector3 obj, ProtoWriter writer)
{
float tmp0 = obj.x;
ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
ProtoWriter.WriteSingle(tmp0, writer);
float tmp1 = obj.y;
ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
ProtoWriter.WriteSingle(tmp1, writer);
float tmp2 = obj.z;
ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
ProtoWriter.WriteSingle(tmp2, writer);
}
private static UnityEngine.Vector3 Read(UnityEngine.Vector3 obj, ProtoReader reader)
{
	int fieldNumber;
// ReadFieldHeader returns 0 at the end of the enclosing sub-message or stream, which ends the
// loop; components that are absent keep the values passed in obj.
while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
{
case 1:
    obj.x = reader.ReadSingle();
    break;          
case 2:
    obj.y = reader.ReadSingle();
    break;          
case 3:
    obj.z = reader.ReadSingle();
    break;          
default:
    // Unknown field numbers are consumed and ignored, which keeps the reader aligned on the next
    // header.
    reader.SkipField();
    break;
}
return obj;
}
private static void Write(UnityEngine.Vector2 obj, ProtoWriter writer)
{
float tmp0 = obj.x;
ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
ProtoWriter.WriteSingle(tmp0, writer);
float tmp1 = obj.y;
ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
ProtoWriter.WriteSingle(tmp1, writer);
}
private static UnityEngine.Vector2 Read(UnityEngine.Vector2 obj, ProtoReader reader)
{
	int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
{
case 1:
    obj.x = reader.ReadSingle();
    break;          
case 2:
    obj.y = reader.ReadSingle();
    break;          
default:
    reader.SkipField();
    break;
}
return obj;
}
private static void Write(SerializerData.GhostData obj, ProtoWriter writer)
{
UnityEngine.Vector2 tmp0 = obj.position;
// Position is always written as a length-delimited nested message, while the other three fields
// are left out when they hold their defaults; a Read that starts from a default value gets 0, 0
// and false back for them.
ProtoWriter.WriteFieldHeader(1, WireType.String, writer);  
SubItemToken tmp0Token = ProtoWriter.StartSubItem(null, writer);
Write(tmp0, writer);
ProtoWriter.EndSubItem(tmp0Token, writer);
int tmp1 = obj.animationState;
if (tmp1 != default(int)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
ProtoWriter.WriteInt32(tmp1, writer); }
float tmp2 = obj.rotation;
if (tmp2 != default(float)) { ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
ProtoWriter.WriteSingle(tmp2, writer); }
bool tmp3 = obj.flipped;
if (tmp3 != default(bool)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
ProtoWriter.WriteBoolean(tmp3, writer); }
}
private static SerializerData.GhostData Read(SerializerData.GhostData obj, ProtoReader reader)
{
	int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
{
case 1:
    UnityEngine.Vector2 tmp0;
        // Reading starts from the current position, so a nested message that holds only some
        // components overwrites just those.
        tmp0 = obj.position;
    var tmp0Token = ProtoReader.StartSubItem(reader);
    tmp0 = Read(tmp0, reader);
    ProtoReader.EndSubItem(tmp0Token, reader);
    obj.position = tmp0;
    break;          
case 2:
    obj.animationState = reader.ReadInt32();
    break;          
case 3:
    obj.rotation = reader.ReadSingle();
    break;          
case 4:
    obj.flipped = reader.ReadBoolean();
    break;          
default:
    reader.SkipField();
    break;
}
return obj;
}
private static void Write(SerializerData.Timeline obj, ProtoWriter writer)
{
// Only the exact Timeline type is accepted; a derived instance makes ThrowUnexpectedSubtype throw.
if(obj.GetType() != typeof(SerializerData.Timeline))
{
TypeModel.ThrowUnexpectedSubtype(typeof(SerializerData.Timeline), obj.GetType());
}
var tmp0 = obj._data;
if (tmp0 != null) {
// Each GhostData becomes its own field 1 entry, and a null or empty list writes nothing.
foreach (var tmp1 in tmp0)
{
ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
SubItemToken tmp1Token = ProtoWriter.StartSubItem(null, writer);
Write(tmp1, writer);
ProtoWriter.EndSubItem(tmp1Token, writer);
}}
var tmp2 = obj.times;
if (tmp2 != null) {
foreach (var tmp3 in tmp2)
{
// Times are written unpacked, with one header per float.
ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
ProtoWriter.WriteSingle(tmp3, writer);
}}
}
private static SerializerData.Timeline Read(SerializerData.Timeline obj, ProtoReader reader)
{
	int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
{
case 1:
    // The Timeline is created on its first field and registered with NoteObject before its members
    // are filled.
    if(obj == null) { obj = new SerializerData.Timeline(); ProtoReader.NoteObject(obj, reader); }
    var tmp0 = obj._data;
    var z0 = tmp0;
    if(tmp0 == null) { tmp0 = new System.Collections.Generic.List<SerializerData.GhostData>(); }
    // A run of entries with the same field number is read in one pass, because TryReadFieldHeader
    // consumes the next header only when it matches.
    fieldNumber = reader.FieldNumber;
    do {
    SerializerData.GhostData tmp1;
tmp1 = default(SerializerData.GhostData);
        var tmp1Token = ProtoReader.StartSubItem(reader);
        tmp1 = Read(tmp1, reader);
        ProtoReader.EndSubItem(tmp1Token, reader);
    tmp0.Add(tmp1);
    } while (reader.TryReadFieldHeader(fieldNumber));
    // When an existing list was appended to in place, z0 becomes null and nothing is reassigned,
    // so only a newly created list is stored on the object.
    z0 = ReferenceEquals(z0, tmp0) ? null : tmp0;
    if (z0 != null) { obj._data = z0; }
    break;          
case 2:
    if(obj == null) { obj = new SerializerData.Timeline(); ProtoReader.NoteObject(obj, reader); }
    var tmp2 = obj.times;
    var z1 = tmp2;
    if(tmp2 == null) { tmp2 = new System.Collections.Generic.List<float>(); }
    // Both encodings are read: Fixed32 means a run of unpacked floats, while WireType.String means
    // a packed block that is read until HasSubValue reports no more data.
    if(reader.WireType != WireType.String)
    {
        fieldNumber = reader.FieldNumber;
        do {
        float tmp3;
    tmp3 = reader.ReadSingle();
    tmp2.Add(tmp3);
        } while (reader.TryReadFieldHeader(fieldNumber));
    }
    else
    {
        var tmp4Token = ProtoReader.StartSubItem(reader);
        while(ProtoReader.HasSubValue(WireType.Fixed32, reader))
        {
        float tmp5;
    tmp5 = reader.ReadSingle();
    tmp2.Add(tmp5);
        }
        ProtoReader.EndSubItem(tmp4Token, reader);
    }
    z1 = ReferenceEquals(z1, tmp2) ? null : tmp2;
    if (z1 != null) { obj.times = z1; }
    break;          
default:
    if(obj == null) { obj = new SerializerData.Timeline(); ProtoReader.NoteObject(obj, reader); }
        reader.SkipField();
    break;
}
// An empty message never enters the switch, so this line still returns a new Timeline instead of
// null when none was passed in.
if(obj == null) { obj = new SerializerData.Timeline(); ProtoReader.NoteObject(obj, reader); }
return obj;
}
/// <summary>
/// A type missing from knownTypes gets -1 from IndexOf, which Serialize ignores and Deserialize
/// answers with null.
/// </summary>
protected override int GetKeyImpl(System.Type type) { return System.Array.IndexOf(knownTypes, type); }
protected override void Serialize(int key, object value, ProtoWriter writer)
{
switch(key)
{
case 0:
    Write((UnityEngine.Vector3)value, writer);
    break;
case 1:
    Write((UnityEngine.Vector2)value, writer);
    break;
case 2:
    Write((SerializerData.GhostData)value, writer);
    break;
case 3:
    Write((SerializerData.Timeline)value, writer);
    break;
default:
    break;
}
}
protected override object Deserialize(int key, object value, ProtoReader reader)
{
switch(key)
{
case 0:
    // For keys 0 to 2, a null value is replaced by default(T) before reading, so fields missing
    // from the data stay at their defaults.
    return value == null? Read(default(UnityEngine.Vector3), reader) : Read((UnityEngine.Vector3)value, reader);
case 1:
    return value == null? Read(default(UnityEngine.Vector2), reader) : Read((UnityEngine.Vector2)value, reader);
case 2:
    return value == null? Read(default(SerializerData.GhostData), reader) : Read((SerializerData.GhostData)value, reader);
case 3:
    // The Timeline is passed on even when it is null, because its Read creates the instance when
    // needed.
    return Read((SerializerData.Timeline)value, reader);
default:
    return null;
}
}

    /// <summary>
    /// Array order defines the keys, with Vector3 as 0, Vector2 as 1, GhostData as 2 and Timeline
    /// as 3, matching both switches above; reordering the entries changes which method each key
    /// reaches.
    /// </summary>
    readonly static Type[] knownTypes = new Type[] {
            typeof(UnityEngine.Vector3),
            typeof(UnityEngine.Vector2),
            typeof(SerializerData.GhostData),
            typeof(SerializerData.Timeline)
    };
}
#endregion
#pragma warning restore CS1591, CS0612
