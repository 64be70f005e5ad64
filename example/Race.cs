/*
 * Builds a disabled AI car, a canvas UI manager and a countdown, schedules the countdown's Start,
 * runs every queued call, then prints whether the car is enabled.
 */
using UnityEngine;
var car = new RCC_AICarController { tag = "AICar", enabled = false };
new UIManager { tag = "Canvas", dummypane = new GameObject { name = "dummy pane" } };
new THREETWOONE { countdown = [new GameObject { name = "3" }, new GameObject { name = "2" }, new GameObject { name = "1" }] }.Invoke("Start", 0);
MonoBehaviour.Run();
Console.WriteLine("AI car on: " + car.enabled);
