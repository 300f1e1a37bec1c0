// Plays the engine's part: makes the objects, sends Update then LateUpdate each frame, prints each job's result.
using UnityEngine;

GameObject target  = new GameObject("Target");
GameObject aimer   = new GameObject("Aimer");
GameObject point   = new GameObject("Point");
GameObject carried = new GameObject("Carried");
// Each frame loops over this array in order, so every object gets Update before any object gets
// LateUpdate, as the engine does.
GameObject[] all   = { target, aimer, point, carried };

aimer.transform.position = new Vector3(1, 1, 0);
aimer.AddComponent<AimConstraintSimple>().Target = target.transform;
PointConstraint pointConstraint = point.AddComponent<PointConstraint>();
pointConstraint.Parent = target.transform;
pointConstraint.Offset = new Vector3(0, 2, 0);
carried.AddComponent<TransformConstraint>().SetParentTillDisable(target.transform);

for (int frame = 1; frame <= 3; frame++)
{
    // On frame 2, for example, the target sits at (2, 0, 0), turned 60 degrees, with scale (2, 2,
    // 1).
    target.transform.position    = new Vector3(frame, 0, 0);
    target.transform.eulerAngles = new Vector3(0, 0, 30 * frame);
    target.transform.localScale  = new Vector3(frame, frame, 1);
    // SendMessage finds the method by reflection on each component, so objects without components,
    // such as the target, ignore it.
    foreach (GameObject gameObject in all) gameObject.SendMessage("Update");
    foreach (GameObject gameObject in all) gameObject.SendMessage("LateUpdate");
    foreach (GameObject gameObject in all) Print(frame, gameObject);
}

// Only a change from active to inactive sends OnDisable, so a second call would do nothing.
carried.SetActive(false);
Print(4, carried);

Texture2D texture = CustomEditorUtils.MakeTex(4, 2, db32.Cornflower);
Color pixel = texture.GetPixel(3, 1);
// GetPixel(3, 1) reads index 1 * 4 + 3 = 7, the last of the eight pixels.
System.Console.WriteLine($"MakeTex: {texture.width}x{texture.height}, pixel (3, 1) = ({Byte(pixel.r)}, {Byte(pixel.g)}, {Byte(pixel.b)}, {Byte(pixel.a)})");

static int Byte(float channel) => (int)System.Math.Round(channel * 255);

static void Print(int frame, GameObject gameObject)
{
    Transform t = gameObject.transform;
    System.Console.WriteLine($"frame {frame} {gameObject.name,-8} position ({t.position.x}, {t.position.y}, {t.position.z})"
                             + $" angle {t.eulerAngles.z} scale ({t.localScale.x}, {t.localScale.y}, {t.localScale.z})");
}
