/*
 * Round-trips the ghost types through GameDataSerializer over in-memory streams and pins its byte
 * layout: protobuf-style tags, defaults left out, packed and repeated float lists, skipped unknown
 * fields, and rejected types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SerializerData;
using UnityEngine;
using Xunit;

public class GameDataSerializerTests
{
    static readonly GameDataSerializer Model = new GameDataSerializer();
    static readonly GhostData Full = new GhostData { position = new Vector2 { x = 1.5f, y = -2f }, animationState = 3, rotation = 90f, flipped = true };

    static byte[] Save(object value)
    {
        var stream = new MemoryStream();
        Model.Serialize(stream, value);
        return stream.ToArray();
    }

    /// <summary>
    /// Taking raw bytes lets tests feed hand-built encodings, and an empty call gives an empty
    /// stream.
    /// </summary>
    static T Load<T>(params byte[] bytes) => (T)Model.Deserialize(new MemoryStream(bytes), null, typeof(T));

    class DerivedTimeline : Timeline { }

    [Fact]
    public void TimelineRoundTrips()
    {
        var other = new GhostData { position = new Vector2 { x = 4f }, rotation = -30f };
        var timeline = new Timeline { _data = new List<GhostData> { Full, default, other }, times = new List<float> { 0f, 0.25f, 0.5f } };
        var loaded = Load<Timeline>(Save(timeline));
        Assert.Equal(timeline._data, loaded._data);
        Assert.Equal(timeline.times, loaded.times);
    }

    [Fact]
    public void GhostDataRoundTripsAndLeavesDefaultsOut()
    {
        Assert.Equal(Full, Load<GhostData>(Save(Full)));
        var bare = new GhostData { position = new Vector2 { x = 1f, y = 2f } };
        var bytes = Save(bare);
        // 0x0A opens field 1 with a 10-byte body, and 0x0D and 0x15 tag fields 1 and 2 as
        // little-endian 32-bit floats 1 and 2, while the zero and false fields write nothing.
        Assert.Equal(new byte[] { 0x0A, 10, 0x0D, 0, 0, 0x80, 0x3F, 0x15, 0, 0, 0, 0x40 }, bytes);
        Assert.Equal(bare, Load<GhostData>(bytes));
    }

    [Fact]
    public void Vector3RoundTrips()
    {
        var vector = new Vector3 { x = 1f, y = -2.5f, z = 3.25f };
        Assert.Equal(vector, Load<Vector3>(Save(vector)));
    }

    [Fact]
    public void Vector2RoundTrips()
    {
        var vector = new Vector2 { x = -7f, y = 0.5f };
        Assert.Equal(vector, Load<Vector2>(Save(vector)));
    }

    [Fact]
    public void LoadsOtherWritersLayouts()
    {
        // Times 1 and 2 packed in one block, then as two repeated fields.
        Assert.Equal(new[] { 1f, 2f }, Load<Timeline>(0x12, 8, 0, 0, 0x80, 0x3F, 0, 0, 0, 0x40).times);
        // Each 0x15 tag carries one float for field 2.
        Assert.Equal(new[] { 1f, 2f }, Load<Timeline>(0x15, 0, 0, 0x80, 0x3F, 0x15, 0, 0, 0, 0x40).times);
        // Unknown field 4 inside the position, unknown field 5 in the frame.
        var frame = Load<GhostData>(0x0A, 7, 0x20, 1, 0x0D, 0, 0, 0x80, 0x3F, 0x28, 7, 0x10, 3);
        // The varint fields 4 and 5 are undeclared and get skipped, while 0x10 3 sets
        // animationState to 3.
        Assert.Equal(new GhostData { position = new Vector2 { x = 1f }, animationState = 3 }, frame);
        // An empty stream still yields a Timeline, with _data left null.
        var empty = Load<Timeline>();
        Assert.NotNull(empty);
        Assert.Null(empty._data);
    }

    [Fact]
    public void RefusesTypesOutsideTheModel()
    {
        Assert.Throws<InvalidOperationException>(() => Save(new DerivedTimeline()));
        Assert.Throws<InvalidOperationException>(() => Save(new object()));
    }
}
