/*
 * Checks that pixels start in listed colors and that a left pixel later shows a right color.
 */
using Xunit;

public class pixelWarsTests
{
    [Fact]
    public void RightSideTakesLeftPixels()
    {
        var war = Program.Scene();
        var right = war.rightHalf[0].color;
        Assert.All(war.pixels, p => Assert.Contains(p.color, war.colors));
        Thread.Sleep(2000);
        Assert.Contains(war.leftHalf, p => p.color == right);
    }
}
