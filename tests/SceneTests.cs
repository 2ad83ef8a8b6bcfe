extern alias button;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class: the stand-in's scene is shared, so these run one after another
public class SceneTests
{
    static readonly KeyCode[] keypad = { KeyCode.Keypad1, KeyCode.Keypad2, KeyCode.Keypad3, KeyCode.Keypad4 };

    // Keypad1-4 add 1, 10, 100, 1000: a frame for each press the digits of amount ask for
    static void Type(int amount)
    {
        // Each decimal digit becomes that many presses of its key, one frame each. For 5130, the
        // ones digit adds nothing, then come three Keypad2 frames (30), one Keypad3 (100) and five
        // Keypad4 (5000). Each press also advances Time by one second, and digits above the
        // thousands are ignored.
        for (int i = 0; i < 4; i++, amount /= 10)
            for (int n = amount % 10; n > 0; n--) Engine.Frame(1, keypad[i]);
    }

    static Text Game(out GameObject other)
    {
        var gameObject = new GameObject();
        var text = gameObject.AddComponent<Text>();
        other = gameObject.AddComponent<programyonet>().other = new GameObject();
        // One frame, so the scripts have set the text that the fact checks before any typing.
        Engine.Frame(1);
        return text;
    }

    [Fact]
    public void EachRightTotalShowsNextListAndScoreAndHidesOtherForFiveSeconds()
    {
        var text = Game(out var other);
        Assert.Equal("1. 1 tane Süt \n 2. 2 ekmek ", text.text);
        int[] adds = { 21, 5200, 5130, 2041, 3000, 101, 50 };
        string[] shown = { "1. 5 yumurta\n 2. 2 paket yağ\n\n\n", "1. 3 ekmek", "1. 1 süt", "1. 3 yumurta", "1. 1 paket yağ", "1. 5 ekmek", "1. Level Bitti" };
        for (int i = 0; i < adds.Length; i++)
        {
            Type(adds[i]);
            Engine.Frame(1, KeyCode.KeypadEnter);
            Assert.StartsWith(shown[i], text.text);
            Assert.EndsWith(" SKOR : " + (i + 1), text.text);
            // Four seconds after the enter frame, other is still hidden; one more second brings it
            // back before the next total is typed.
            Engine.Frame(4);
            Assert.False(other.activeSelf);
            Engine.Frame(1);
            Assert.True(other.activeSelf);
        }
    }

    [Fact]
    public void WrongTotalIsGameOver()
    {
        var text = Game(out _);
        // 12 differs from 21, the first total accepted in the fact above.
        Type(12);
        Engine.Frame(1, KeyCode.KeypadEnter);
        Assert.Equal("Game Over", text.text);
    }

    [Fact]
    public void TimerCountsDownFromSixtySeconds()
    {
        var gameObject = new GameObject();
        var text = gameObject.AddComponent<Text>();
        gameObject.AddComponent<saniye>();
        Engine.Frame(1);
        Assert.Equal("Kalan Saniye:59", text.text);
        Engine.Frame(59);
        Assert.Equal("Süre bitti", text.text);
    }

    [Fact]
    public void OlderMainShowsListsAtTotalsWithoutEnter()
    {
        // The unaliased main, not button::main: its count text changes as soon as the total is
        // reached, with no enter frame.
        var older = new GameObject().AddComponent<main>();
        Engine.Frame(1);
        Assert.Equal("1. 1 tane Süt 2. 2 ekmek ", older.count);
        Type(21);
        Assert.Equal("1. 5 Yumurta 2. 2 paket yağ", older.count);
        Type(5200);
        Assert.Equal("1. 3 ekmek 2. 5 yumurta 3. 1 yağ", older.count);
        Type(5130);
        Assert.Equal("1. 1 tane Süt 2. 2 ekmek ", older.count);
    }

    [Fact]
    public void ClickDestroysTheButtonThroughTheListenerStartAdded()
    {
        var gameObject = new GameObject();
        var myButton = gameObject.AddComponent<Button>();
        var buttonTest = gameObject.AddComponent<button::main>();
        buttonTest.MyButton = myButton;
        Engine.Frame(1);
        myButton.onClick.Invoke();
        Assert.True(myButton.IsDestroyed());
    }
}
