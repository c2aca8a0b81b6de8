/*
 * Each test drives a Game session with typed lines, then reads the "show" listing or the engine
 * objects back. The tests check three things: how MouseOrbit zooms the main camera, how it pans
 * and orbits its Rig, and how Reset re-enables the parts below it once Counter.isReset is raised.
 * Rig builds the scene the MouseOrbit tests share.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CameraAndResetTests
{
    static Game Rig()
    {
        var game = new Game();
        // The orbit camera is the object named Main Camera, and no target is set here, so any test
        // that needs panning sets the target itself.
        game.Do("object Skull/Skull Geo", "object Rig", "add MouseOrbit Rig", "set MouseOrbit OrbitCamera Main Camera");
        return game;
    }

    /// <summary>
    /// Single throws unless exactly one line starts with "Rig:", so a missing or duplicated entry
    /// fails instead of matching the wrong line.
    /// </summary>
    static string ShowRig(Game game) => game.Do("show").Split('\n').Single(line => line.StartsWith("Rig:")).Trim();

    [Fact]
    public void MouseOrbit_zooms_with_the_wheel_within_its_limits()
    {
        var game = Rig();
        // A second identical scroll also ends at 5.5, which pins 5.5 as the upper bound of the
        // zoom.
        Assert.Contains("camera orthographicSize 5.5", game.Do("scroll -1", "frame", "show"));
        Assert.Contains("camera orthographicSize 5.5", game.Do("scroll -1", "frame", "show"));
        // The size is set directly to probe the lower bound: scroll 1 gives 0.5, and a repeat
        // stays at 0.5.
        Camera.main.orthographicSize = 1;
        Assert.Contains("camera orthographicSize 0.5", game.Do("scroll 1", "frame", "show"));
        Assert.Contains("camera orthographicSize 0.5", game.Do("scroll 1", "frame", "show"));
    }

    [Fact]
    public void MouseOrbit_pans_along_the_orbit_cameras_axes_only_with_a_target()
    {
        var game = Rig();
        GameObject.Find("Main Camera").transform.rotation = Quaternion.Euler(30, 90, 0);
        // Neither the right-button drag nor the space and left-button drag moves the Rig while no
        // target is set. Mouse 1 is never released, so it is still held for the next Do.
        game.Do("press 1", "drag 10 10", "frame", "key space", "press 0", "drag 10 10", "frame", "release 0", "keyup space");
        Assert.Equal("Rig: visible, white, collider on, position (0.00, 0.00, 0.00), rotation (0.00, 0.00, 0.00)", ShowRig(game));

        game.Do("set MouseOrbit target Skull", "drag 10 10", "frame");
        // The expected position equals minus the camera's right axis (0, 0, -1) plus minus its up
        // axis (0.5, 0.87, 0). So a 10, 10 drag moves one unit along each axis, against the drag.
        Assert.Equal("Rig: visible, white, collider on, position (-0.50, -0.87, 1.00), rotation (30.00, 90.00, 0.00)", ShowRig(game));
    }

    [Fact]
    public void MouseOrbit_orbits_from_its_starting_rotation_with_y_clamped()
    {
        var game = Rig();
        GameObject.Find("Rig").transform.rotation = Quaternion.Euler(10, 20, 0);
        game.Do("set MouseOrbit target Skull", "key space", "press 0", "drag 10 -20", "frame");
        // Starting from (10, 20), a 10, -20 drag ends at (58, 70), so the orbit builds on the
        // Rig's own rotation rather than on zero.
        Assert.EndsWith("rotation (58.00, 70.00, 0.00)", ShowRig(game));

        // Space and mouse 0 are still held from the previous Do. A further upward drag would pass
        // 60, so the pitch stops at yMaxLimit.
        game.Do("set MouseOrbit yMaxLimit 60", "drag 0 -20", "frame");
        Assert.EndsWith("rotation (60.00, 70.00, 0.00)", ShowRig(game));
    }

    [Fact]
    public void Reset_shows_the_parts_below_it_once_Counter_isReset_is_raised()
    {
        var game = new Game();
        game.Do("object Jaw/Tooth", "object Jaw/Tooth/Root", "add Reset Jaw");
        foreach (var part in new[] { "Tooth", "Root" })
        {
            Game.Renderer(part).enabled = false;
            Game.Collider(part).enabled = false;
        }

        // Without the flag, a frame leaves both hidden parts as they were.
        game.Do("frame");
        Assert.False(Game.Renderer("Root").enabled);
        Assert.False(Game.Collider("Root").enabled);

        // Counter.isReset is static, which is one reason the assembly runs tests one at a time.
        Counter.isReset = true;
        game.Do("frame");
        Assert.False(Counter.isReset);
        foreach (var part in new[] { "Tooth", "Root" })
        {
            Assert.True(Game.Renderer(part).enabled);
            Assert.True(Game.Collider(part).enabled);
        }
    }
}
