// One test a job, through Play as Main runs it.
using UnityEngine;
using Xunit;
using static UnityEngine.KeyCode;

public class PlayTests
{
    GameObject hero = Play.Hero();
    /// <summary>
    /// Input is static, so holding no keys here makes the first Frame of each test see all its keys
    /// as newly pressed, whatever the last test held.
    /// </summary>
    public PlayTests() => Input.Hold([]);
    Vector3 At => hero.GetComponent<Transform>().position;
    void Frame(params KeyCode[] keys) => Play.Frame(hero, keys);

    [Fact]
    public void ArrowsAndShift()
    {
        Frame(UpArrow, RightArrow);
        // GetKeyDown(UpArrow) is now false while GetKey(UpArrow) stays true, since UpArrow was
        // also held last frame.
        Frame(UpArrow);
        Frame(LeftShift, LeftArrow);
        Frame(LeftShift, LeftArrow);
        Assert.Equal(new(0, 2, 0), At);
    }

    [Fact]
    public void SpaceToOrigin()
    {
        Frame(UpArrow);
        Frame(Space, DownArrow);
        Assert.Equal(Vector3.zero, At);
    }

    [Fact]
    public void PAndPAgain()
    {
        Frame(P);
        Frame(UpArrow);
        // After a frame without P, GetKeyDown(P) is true again.
        Frame(P);
        Assert.Equal(Vector3.zero, At);
        Frame(UpArrow);
        Assert.Equal(Vector3.up, At);
    }

    [Fact]
    public void QAndEscape()
    {
        Frame(Escape);
        Assert.True(Application.quit);
        Frame(Q);
        Frame(UpArrow);
        Assert.Equal(Vector3.zero, At);
    }
}
