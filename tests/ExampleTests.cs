/*
 * These tests check that an unreadable line, a missing name or a script's exception prints a
 * single message while the session and the frame keep going.
 */
using Xunit;

public class ExampleTests
{
    [Fact]
    public void A_line_it_cannot_read_or_a_name_it_cannot_find_prints_one_line_and_the_session_goes_on()
    {
        var game = new Game();
        var printed = game.Do("fly away", "press left", "mouse 10", "add Hover Nobody", "object Jaw", "add Nothing Jaw",
            "set Hover hover true", "add Hover Jaw", "set Hover colour red", "set Hover hover maybe", "over Nobody");
        // Eleven lines give nine messages, because "object Jaw" and "add Hover Jaw" print nothing.
        // "set Hover hover true" fails only because Hover is not attached yet.
        Assert.Equal(new[] { "can't read: fly away", "can't read: press left", "can't read: mouse 10", "no object named Nobody",
            "no script named Nothing", "no Hover is attached", "no field colour in Hover", "can't read: set Hover hover maybe",
            "no object named Nobody" }, printed.TrimEnd().Split('\n'));
        // "mouse 10" was unreadable, so the mouse is still at (0, 0): x plus 20 gives 20, and GUI
        // y gives 768 minus 0, which is 768.
        Assert.Equal("Button \"Jaw\" at (20, 768, 300, 30)", game.Do("over Jaw", "frame").Trim());
    }

    [Fact]
    public void A_scripts_exception_is_printed_and_the_frame_goes_on()
    {
        // MouseOrbit pans with a target but no OrbitCamera set.
        var game = new Game();
        // Player.Send catches the exception of each script call on its own, so the overlay's OnGUI
        // still runs in the same frame.
        var printed = game.Do("object Rig", "add MouseOrbit Rig", "set MouseOrbit target Rig", "add InstructionsOverlay Rig", "press 1", "frame");
        Assert.Contains("error in MouseOrbit.Update: Object reference not set to an instance of an object.", printed);
        Assert.Contains("Box \"INSTRUCTIONS\" at (25, 25, 375, 130)", printed);
    }
}
