/*
 * Prints a handle's target and IsCreated state before and after disposing it.
 */
#:project src/com.unity.recorder
using Unity.Media;

var handle = new RefHandle<string> { Target = "frame" };
Console.WriteLine($"Target: {handle.Target}, IsCreated: {handle.IsCreated}");
handle.Dispose();
Console.WriteLine($"IsCreated: {handle.IsCreated}");
