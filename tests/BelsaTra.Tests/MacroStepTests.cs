/*
 * Tests parsing single macro lines into steps and printing them back. The control type follows
 * from the first word, and runs of spaces collapse to one. A trailing // comment is kept, and
 * quoted arguments keep their inner spaces.
 */
using BelsaTra.App;
using Xunit;

namespace BelsaTra.Tests
{
	public class MacroStepTests
	{
		private static MacroStep Parse(string line)
		{
			// Parse fails the test with the parser's own message when a line is refused.
			MacroStep step;
			string message = string.Empty;
			Assert.True(MacroStep.TryParse(line, out step, ref message), message);
			return step;
		}

		[Theory]
		[InlineData("ButtonOK Clicked", ControlType.Clickable, "ButtonOK Clicked")]
		[InlineData("CheckBoxTags  UnChecked // keep tags off", ControlType.Checkable, "CheckBoxTags UnChecked // keep tags off")]
		[InlineData("TextBoxLineLength \"80\"", ControlType.Setable, "TextBoxLineLength \"80\"")]
		[InlineData("Path \"./a b.pdf\" \"./c.pdf\"", ControlType.Command, "Path \"./a b.pdf\" \"./c.pdf\"")]
		[InlineData("// only a comment", ControlType.Command, "// only a comment")]
		public void ParsesAndPrintsMacroLines(string line, ControlType type, string printed)
		{
			MacroStep step = Parse(line);

			Assert.Equal(type, step.ControlType);
			Assert.Equal(printed, step.ToString());
		}

		[Fact]
		public void CommandKeepsEachQuotedPath()
		{
			MacroStep step = Parse("Path \"./a b.pdf\" \"./c.pdf\"");

			Assert.Equal("Path", step.ComponentName);
			// Quotes are removed from each argument, and the space inside the first one survives.
			Assert.Equal(new[] { "./a b.pdf", "./c.pdf" }, step.Arguments);
		}

		[Theory]
		[InlineData("ButtonOK", "Argument expected after command name 'ButtonOK'")]
		[InlineData("TextBoxWidthPix \"320", "Opening and closing double quotes expected for argument/s.")]
		public void RefusesBadLines(string line, string expected)
		{
			MacroStep step;
			string message = string.Empty;

			// On refusal TryParse returns false and fills in the message, the same text the editor
			// later shows in its error box.
			Assert.False(MacroStep.TryParse(line, out step, ref message));
			Assert.Equal(expected, message);
		}
	}
}
