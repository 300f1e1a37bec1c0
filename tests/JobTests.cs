using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Makes an object named test at (x, y, 0) with the default rotation and unit scale, so tests
    /// can compare whole vectors.
    /// </summary>
    private static GameObject At(float x, float y)
    {
        GameObject gameObject = new GameObject("test");
        gameObject.transform.position = new Vector3(x, y, 0);
        return gameObject;
    }

    [Fact]
    public void AimTurnsTowardTargetThenAddsOffset()
    {
        GameObject aimer = At(1, 1);
        AimConstraintSimple aim = aimer.AddComponent<AimConstraintSimple>();
        aimer.SendMessage("Update");
        // With no Target set, Update is expected to leave the default rotation, whose angle is 0.
        Assert.Equal(0f, aimer.transform.eulerAngles.z);

        aim.Target = At(0, 0).transform;
        aimer.SendMessage("Update");
        // From (1, 1) toward (0, 0) the direction is (-1, -1), whose angle of -135 degrees wraps
        // to 225.
        Assert.Equal(225f, aimer.transform.eulerAngles.z, 3);

        aim.Offset = new Vector3(0, 0, 90);
        aimer.SendMessage("Update");
        Assert.Equal(315f, aimer.transform.eulerAngles.z, 3);
    }

    [Fact]
    public void PointFollowsParentPlusOffsetAndTemporaryParentWinsUntilDisable()
    {
        GameObject follower = At(5, 5);
        PointConstraint point = follower.AddComponent<PointConstraint>();
        follower.SendMessage("LateUpdate");
        Assert.Equal(new Vector3(5, 5, 0), follower.transform.position);

        point.Parent = At(1, 2).transform;
        point.Offset = new Vector3(0, 3, 0);
        follower.SendMessage("LateUpdate");
        Assert.Equal(new Vector3(1, 5, 0), follower.transform.position);

        point.SetParentTillDisable(At(7, 8).transform);
        follower.SendMessage("LateUpdate");
        // The temporary parent's position is expected as is, (7, 8), without the (0, 3) offset.
        Assert.Equal(new Vector3(7, 8, 0), follower.transform.position);

        // SetActive(false) sends OnDisable, after which the follower is expected back on Parent
        // plus Offset, (1, 5).
        follower.SetActive(false);
        follower.SendMessage("LateUpdate");
        Assert.Equal(new Vector3(1, 5, 0), follower.transform.position);
    }

    [Fact]
    public void TransformCopiesParentUntilDisableThenResetsScale()
    {
        GameObject parent = At(2, 3);
        parent.transform.eulerAngles = new Vector3(0, 0, 45);
        parent.transform.localScale  = new Vector3(2, 2, 1);
        GameObject carried = At(0, 0);
        carried.AddComponent<TransformConstraint>().SetParentTillDisable(parent.transform);
        carried.SendMessage("LateUpdate");
        Assert.Equal(new Vector3(2, 3, 0), carried.transform.position);
        Assert.Equal(45f, carried.transform.eulerAngles.z);
        Assert.Equal(new Vector3(2, 2, 1), carried.transform.localScale);

        // Disabling should reset the scale at once, before any LateUpdate, and stop the copying,
        // so the position stays at (2, 3).
        carried.SetActive(false);
        Assert.Equal(Vector3.one, carried.transform.localScale);
        parent.transform.position = new Vector3(9, 9, 0);
        carried.SendMessage("LateUpdate");
        Assert.Equal(new Vector3(2, 3, 0), carried.transform.position);
    }

    [Fact]
    public void MakeTexFillsEveryPixel()
    {
        Texture2D texture = CustomEditorUtils.MakeTex(3, 2, db32.Mandy);
        Assert.Equal((3, 2), (texture.width, texture.height));
        for (int y = 0; y < 2; y++)
            for (int x = 0; x < 3; x++)
                Assert.Equal(db32.Mandy, texture.GetPixel(x, y));
    }

    [Fact]
    public void Db32HoldsThirtyTwoDistinctColoursOfWholeBytes()
    {
        // Reads every public static field of db32 as a Color; Distinct compares the structs field
        // by field.
        Color[] colours = typeof(db32).GetFields(BindingFlags.Public | BindingFlags.Static)
                                      .Select(field => (Color)field.GetValue(null)).ToArray();
        Assert.Equal(32, colours.Distinct().Count());
        // Each channel times 255 must be a whole number to three decimals, so every channel is a
        // whole byte value over 255.
        foreach (Color colour in colours)
            foreach (float channel in new[] { colour.r, colour.g, colour.b })
                Assert.Equal(System.Math.Round(channel * 255), channel * 255, 3);
    }
}
