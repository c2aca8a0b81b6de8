/*
 * Each test loads the skull scene from skull.txt. The theory checks that each listed tooth script
 * is on its tooth, that pressing it leaves only that tooth of the 40 Skull parts visible, and that
 * the Reset button brings every part back. The full cycle runs twice.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ToothTests
{
    /// <summary>
    /// ResetClick first clears the pointed object, then releases mouse 0, which is still held from
    /// the press. Mouse (512, 40) maps to GUI y 728, inside x 452 to 572 and y 708 to 748.
    /// </summary>
    const string ResetButton = "Button \"Reset\" at (452, 708, 120, 40)";
    static readonly string[] ResetClick = { "over", "mouse 512 40", "release 0", "frame" };

    /// <summary>
    /// Parts are only the direct children of the object named Skull; an object without a parent
    /// drops out through the implicit bool.
    /// </summary>
    static GameObject[] Parts => Player.Scene.Where(o => o.transform.parent && o.transform.parent.gameObject.name == "Skull").ToArray();

    [Theory]
    [InlineData("ToothHoverOne", "Lower Canine Left Geo")]
    [InlineData("ToothHoverTwo", "Lower Canine Right Geo")]
    [InlineData("ToothHoverThree", "Lower Central Incisor Left Geo")]
    [InlineData("ModelVisibility", "Lower Central Incisor Right Geo")]
    [InlineData("HoverFiveToggle", "Lower Lateral Incisor Left Geo")]
    [InlineData("HoverSixToggle", "Lower Lateral Incisor Right Geo")]
    [InlineData("HoverSevenToggle", "Lower Molar 1 Left Geo")]
    [InlineData("ToothHoverToggle12", "Lower Premolar 1 Right Geo")]
    [InlineData("ToothHoverToggle13", "Lower Premolar 2 Left Geo")]
    [InlineData("ToothHoverToggle14", "Lower Premolar 2 Right Geo")]
    [InlineData("HoverDissector15", "Upper Canine Left Geo")]
    [InlineData("HoverDissector16", "Upper Canine Right Geo")]
    [InlineData("HoverHideAllOne", "Upper Central Incisor Left Geo")]
    [InlineData("HoverHideAllTwo", "Upper Central Incisor Right Geo")]
    [InlineData("HoverHideAllThree", "Upper Lateral Incisor Left Geo")]
    [InlineData("PartHiderHover20", "Upper Lateral Incisor Right Geo")]
    [InlineData("PartHiderHover21", "Upper Molar 1 Left Geo")]
    [InlineData("PartHiderHover22", "Upper Molar 1 Right Geo")]
    [InlineData("HoverPartHider23", "Upper Molar 2 Left Geo")]
    [InlineData("HoverPartHider24", "Upper Molar 2 Right Geo")]
    [InlineData("HoverPartHider25", "Upper Premolar 1 Left Geo")]
    [InlineData("ToothHoverGroup26", "Upper Premolar 1 Right Geo")]
    [InlineData("ToothHoverGroup27", "Upper Premolar 2 Left Geo")]
    [InlineData("ToothHoverGroup28", "Upper Premolar 2 Right Geo")]
    public void Clicking_a_tooth_isolates_it_and_Reset_brings_the_rest_back(string script, string tooth)
    {
        var game = new Game(skull: true);
        // The first MonoBehaviour on the tooth must be the named script, so the data row has to
        // match the scene file.
        Assert.Equal(script, GameObject.Find(tooth).GetComponent(typeof(MonoBehaviour)).GetType().Name);
        Assert.Equal(40, Parts.Length);

        // The second round checks that isolating still works after a reset has run.
        for (var round = 0; round < 2; round++) // isolated, reset, and isolated again
        {
            // The press frame isolates the tooth and already draws the Reset button.
            Assert.Equal(ResetButton, game.Do($"over {tooth}", "press 0", "frame").Trim());
            foreach (var part in Parts)
            {
                Assert.Equal(part.name == tooth, part.renderer.enabled);
                Assert.Equal(part.name == tooth, part.collider.enabled);
            }

            Assert.Equal(ResetButton, game.Do(ResetClick).Trim());
            foreach (var part in Parts)
            {
                Assert.True(part.renderer.enabled, part.name);
                Assert.True(part.collider.enabled, part.name);
            }
            // A frame after the reset draws nothing, so the Reset button is gone once everything
            // is shown again.
            Assert.Equal("", game.Do("frame"));
        }
    }

    [Fact]
    public void The_left_button_over_nothing_hides_nothing()
    {
        var game = new Game(skull: true);
        // A press with nothing under the mouse, over two frames, draws nothing and hides no part.
        Assert.Equal("", game.Do("over", "press 0", "frame", "frame"));
        Assert.All(Parts, part => Assert.True(part.renderer.enabled && part.collider.enabled));
    }
}
