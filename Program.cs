using UnityEngine;
using UnityEngine.UI;

// Unity's part: fixed updates of 2.5 s, a click mid-fill, then a fill to its end.
var counter = new SliderCounterTime();
var panel = new GameObject(counter, new Button(), new Image());
Time.deltaTime = 2.5f;
panel.SetActive(true);
counter.routine.MoveNext();
counter.UseSecondChange();
counter.routine.MoveNext();
panel.SetActive(true);
while (counter.routine.MoveNext()) { }
