/*
 * Builds a four-frame ghost timeline, saves it to the file named by the first argument or
 * ghost.bin, reads it back with the same serializer, then prints each frame with its time and the
 * file's size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SerializerData;
using UnityEngine;

var path = args.Length > 0 ? args[0] : "ghost.bin";
var model = new GameDataSerializer();
var timeline = new Timeline { _data = new List<GhostData>(), times = new List<float>() };
for (int i = 0; i < 4; i++)
{
    // Frame 3, for example, gets position (4.5, 1.5), animationState 0, rotation 45 and flipped
    // true.
    timeline._data.Add(new GhostData { position = new Vector2 { x = i * 1.5f, y = i * 0.5f }, animationState = i % 3, rotation = i * 15f, flipped = i % 2 == 1 });
    timeline.times.Add(i * 0.1f);
}
// Closing the file here releases the handle before it is reopened for reading.
using (var file = File.Create(path)) model.Serialize(file, timeline);

Timeline loaded;
using (var file = File.OpenRead(path)) loaded = (Timeline)model.Deserialize(file, null, typeof(Timeline));
for (int i = 0; i < loaded._data.Count; i++)
{
    var frame = loaded._data[i];
    Console.WriteLine($"{loaded.times[i]:0.00}s: position ({frame.position.x}, {frame.position.y}), animationState {frame.animationState}, rotation {frame.rotation}, flipped {frame.flipped}");
}
Console.WriteLine($"{path}: {new FileInfo(path).Length} bytes");
