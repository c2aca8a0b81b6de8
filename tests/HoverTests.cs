/*
 * These tests build a Jaw with a child Tooth, attach one hover-style script and drive it through
 * the session. They check the colour on both objects, the tag or label drawn under the mouse,
 * hiding on clicks, and level loading.
 */
using UnityEngine;
using Xunit;

public class HoverTests
{
    /// <summary>
    /// With the mouse at (100, 200), the tag sits 20 to the right, and its GUI y is 768 minus 200,
    /// which is 568.
    /// </summary>
    const string JawTag = "Button \"Jaw\" at (120, 568, 300, 30)";

    static Game Jaw(string script)
    {
        var game = new Game();
        game.Do("object Jaw", "object Jaw/Tooth", $"add {script} Jaw", "mouse 100 200");
        return game;
    }

    /// <summary>
    /// Both objects are checked, so the colour has to reach the child Tooth as well as Jaw.
    /// </summary>
    static void AssertColour(Color colour)
    {
        Assert.Equal(colour, Game.Renderer("Jaw").material.color);
        Assert.Equal(colour, Game.Renderer("Tooth").material.color);
    }

    [Fact]
    public void Hover_highlights_tags_and_hides_on_release_unless_space_is_held()
    {
        var game = Jaw("Hover");
        Assert.Equal(JawTag, game.Do("over Jaw", "frame").Trim());
        AssertColour(Color.green);
        // "over" with no name clears the pointed object; the mouse exit draws nothing and turns
        // the colour grey.
        Assert.Equal("", game.Do("over", "frame"));
        AssertColour(Color.grey);

        // Space goes down in the same frame as the release and still keeps Jaw visible.
        game.Do("over Jaw", "press 0", "frame", "key space", "release 0", "frame");
        Assert.True(Game.Renderer("Jaw").enabled);
        game.Do("press 0", "frame", "release 0", "frame"); // space held since an earlier frame
        Assert.True(Game.Renderer("Jaw").enabled);

        // Only Jaw is hidden, both renderer and collider, while its child Tooth stays visible.
        game.Do("keyup space", "press 0", "frame", "release 0", "frame");
        Assert.False(Game.Renderer("Jaw").enabled);
        Assert.False(Game.Collider("Jaw").enabled);
        Assert.True(Game.Renderer("Tooth").enabled);
    }

    [Theory]
    [InlineData("Hover2", 1, 1, 1)]
    [InlineData("Hover3", 0, 0, 1)]
    [InlineData("Hover4", 1, 1, 1)]
    public void Hover_scripts_highlight_and_tag_under_the_mouse_and_colour_on_leaving(string script, float r, float g, float b)
    {
        var game = Jaw(script);
        Assert.Equal(JawTag, game.Do("over Jaw", "frame").Trim());
        AssertColour(Color.green);
        Assert.Equal("", game.Do("over", "frame"));
        // The colour on leaving differs by script: white for Hover2 and Hover4, blue for Hover3.
        AssertColour(new Color(r, g, b, 1));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void Hover5_hides_on_the_left_button_only_while_hover_is_false(bool hover)
    {
        var game = Jaw("Hover5");
        // No "over" is given, so the press acts without the mouse over Jaw; the bool formats as
        // "False" or "True".
        game.Do($"set Hover5 hover {hover}", "press 0", "frame");
        Assert.Equal(hover, Game.Renderer("Jaw").enabled);
        Assert.Equal(hover, Game.Collider("Jaw").enabled);
    }

    [Fact]
    public void Hover5_keeps_the_object_under_the_mouse_and_hides_the_others()
    {
        var game = Jaw("Hover5");
        // One press keeps Jaw, which is under the mouse, and hides Arm.
        game.Do("object Arm", "add Hover5 Arm", "over Jaw", "press 0", "frame");
        Assert.True(Game.Renderer("Jaw").enabled);
        Assert.False(Game.Renderer("Arm").enabled);
    }

    [Fact]
    public void ClickToHide_labels_and_hides_on_the_left_button_going_down()
    {
        var game = Jaw("ClickToHide");
        Assert.Equal("Label \"Jaw\" at (120, 568, 200, 20)", game.Do("over Jaw", "frame").Trim());
        AssertColour(Color.red);
        // The press frame draws no label once Jaw is hidden.
        Assert.Equal("", game.Do("press 0", "frame"));
        Assert.False(Game.Renderer("Jaw").enabled);
        Assert.False(Game.Collider("Jaw").enabled);
        // Player.Frame sees the disabled collider only at the start of the next frame, so
        // OnMouseExit, and with it the grey, comes one frame later.
        game.Do("frame");
        AssertColour(Color.grey);
    }

    [Fact]
    public void HoverLevelLoader_loads_level_1_on_release_over_it()
    {
        var game = Jaw("HoverLevelLoader");
        Assert.Equal("Label \"Jaw\" at (120, 568, 200, 20)", game.Do("over Jaw", "frame").Trim());
        AssertColour(Color.red);
        // Pressing alone loads nothing; level 1 is expected only after the release.
        Assert.DoesNotContain("LoadLevel", game.Do("press 0", "frame"));
        Assert.EndsWith("LoadLevel 1", game.Do("release 0", "frame").Trim());
        game.Do("over", "frame");
        AssertColour(Color.grey);
    }

    [Fact]
    public void InstructionsOverlay_draws_the_instructions_and_its_Reset_loads_level_0()
    {
        var game = Jaw("InstructionsOverlay");
        var drawn = game.Do("frame");
        Assert.Contains("Box \"INSTRUCTIONS\" at (25, 25, 375, 130)", drawn);
        Assert.Contains("Label \"Mouse Wheel = Zooming\" at (40, 120, 300, 25)", drawn);
        Assert.Contains("Button \"Reset\" at (904, 20, 100, 40)", drawn);
        // Mouse y 728 maps to GUI y 40, inside the Reset row from 20 to 60. But x 500 falls
        // outside 904 to 1004, while 950 falls inside.
        Assert.DoesNotContain("LoadLevel", game.Do("mouse 500 728", "press 0", "frame", "release 0", "frame"));
        Assert.EndsWith("LoadLevel 0", game.Do("mouse 950 728", "press 0", "frame", "release 0", "frame").Trim());
    }
}
