// Plays Unity's part: builds the scenes a scene file would hold, then runs a frame for each line typed.
extern alias button;
using System;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;

var list = new GameObject();
list.AddComponent<Text>();
var other = new GameObject();
list.AddComponent<programyonet>().other = other;
var timer = new GameObject();
timer.AddComponent<Text>();
timer.AddComponent<saniye>();
var buttonObject = new GameObject();
var myButton = buttonObject.AddComponent<Button>();
buttonObject.AddComponent<button::main>().MyButton = myButton;

var clock = Stopwatch.StartNew();
var line = "";
// A do-while, so the first frame runs on the empty line before any input, which lets Start run and
// prints the opening state; the loop ends when input ends and ReadLine gives null.
do
{
    if (line == "click") myButton.onClick.Invoke();
    // Any other line, "click" among them, gives KeyCode.None, so the frame still runs with no key
    // down.
    var key = line switch
    {
        "1" => KeyCode.Keypad1,
        "2" => KeyCode.Keypad2,
        "3" => KeyCode.Keypad3,
        "4" => KeyCode.Keypad4,
        "enter" => KeyCode.KeypadEnter,
        _ => KeyCode.None
    };
    // deltaTime is wall time since the last frame, time spent waiting at the prompt included, so
    // waits and timers count real seconds.
    Engine.Frame((float)clock.Elapsed.TotalSeconds, key);
    clock.Restart();
    Console.WriteLine(list.GetComponent<Text>().text);
    Console.WriteLine("other: " + (other.activeSelf ? "shown" : "hidden"));
    Console.WriteLine("button: " + (myButton.IsDestroyed() ? "destroyed" : "shown"));
    Console.WriteLine(timer.GetComponent<Text>().text + "\n");
} while ((line = Console.ReadLine()) != null);
