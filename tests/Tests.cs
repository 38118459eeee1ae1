// Plays typed lines through Program.Main and checks all that it prints.
using System;
using System.IO;
using Xunit;

public class Tests {

	const string Start = "Blur hidden\nGlass cloned at 2, 0, 0\n";
	/// <summary>
	/// The menu opens, hiding four objects and showing Blur, then closes and reverses each change.
	/// </summary>
	const string Pause = "Canvas1 hidden\nCanvas2 hidden\nTimer hidden\nLinefall hidden\nBlur shown\nBlur hidden\nCanvas1 shown\nCanvas2 shown\nTimer shown\nLinefall shown\n";

	/// <summary>
	/// A Close before any Escape prints nothing, and two Escapes open then close the menu, so the
	/// first two cases expect one pause cycle.
	/// </summary>
	[Theory]
	[InlineData("Close\nEscape\nClose", Start + Pause)]
	[InlineData("Escape\nEscape", Start + Pause)]
	[InlineData("Music\nMusic", Start + "Music hidden\nbutton shows Stop\nMusic shown\nbutton shows Play\n")]
	[InlineData("Home", Start + "scene 0 loaded\n")]
	public void Plays(string lines, string expected) {
		StringWriter output = new StringWriter();
		// Main reads these lines until the reader runs out, and its prints go to output.
		Console.SetIn(new StringReader(lines));
		Console.SetOut(output);
		Program.Main();
		Assert.Equal(expected, output.ToString());
	}
}
