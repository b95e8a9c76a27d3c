// The start: does Unity's part. Builds the scene, starts the handler, then takes each argument as one user action.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var handler = new AdmobHandler ();
new UnityAdsManager ();
var picker = new ColorPickerBySliders { redSlider = new Slider (), greenSlider = new Slider (), blueSlider = new Slider () };
typeof(AdmobHandler).GetMethod ("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (handler, null);

foreach (var action in args)
{
	var rgb = action.Split (',');
	if (rgb.Length == 3)
	{
		picker.redSlider.value = float.Parse (rgb[0]);
		picker.greenSlider.value = float.Parse (rgb[1]);
		picker.blueSlider.value = float.Parse (rgb[2]);
		picker.Update ();
		Debug.Log (picker.color);
	}
	else if (action == "Destroy")
		Object.Destroy (handler);
	else
		typeof(AdmobHandler).GetMethod (action).Invoke (handler, null);
}
