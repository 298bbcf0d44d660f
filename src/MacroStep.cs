/*
 * Represents one macro line and converts it to and from text. TryParse splits a line into a
 * component name, a list of arguments and an optional // comment, then chooses a ControlType from
 * the first argument or the component name. ToString writes the same shape back, putting quotes
 * around the arguments of settable and command steps. Fold lets a newer step for the same
 * component replace this step's single argument when both are checkable or settable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BelsaTra.App
{
    /// <summary>
    /// Component is set only when one is assigned; a step read from text by TryParse carries only
    /// ComponentName.
    /// </summary>
    public class MacroStep
    {
        public MacroStep()
        {
            Arguments = new List<string>();
        }

        #region Public Properties

        public Component Component { get; set; }

        public string ComponentName { get; set; }

        public ControlType ControlType { get; set; }

        public List<string> Arguments { get; set; }

        public string Comment { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Setable and Command steps put quotes around their arguments, and Clickable and Checkable
        /// steps do not. For example, a Setable step "MainForm.TextName" with argument abc and
        /// comment x gives: MainForm.TextName "abc" // x. A click gives: MainForm.ButtonOk Clicked.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(ComponentName))
            {
                stringBuilder.Append(ComponentName);
            }

            foreach (string argument in Arguments)
            {
                stringBuilder.Append(" ");
                if (this.ControlType == ControlType.Setable || this.ControlType == ControlType.Command)
                {
                    stringBuilder.Append("\"");
                }
                stringBuilder.Append(argument);
                if (this.ControlType == ControlType.Setable || this.ControlType == ControlType.Command)
                {
                    stringBuilder.Append("\"");
                }
            }

            // A comment-only step, with an empty name and no arguments, prints just "// text" with
            // no leading space.
            if (Comment != null)
            {
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append(" ");
                }
                stringBuilder.Append("// " + Comment.Trim());
            }

            return stringBuilder.ToString();
        }

        #endregion Public Methods

        #region Internal Methods

        /// <summary>
        /// Returns true when newStep's value has been merged into this step. Merging needs the same
        /// kind and name, components that are equal or not both set, and exactly one argument on
        /// each step. For example, text steps "a" then "ab" fold into one step holding "ab". Clicks
        /// and commands never fold.
        /// </summary>
        internal bool Fold(MacroStep newStep)
        {
            if (newStep.ControlType != ControlType || newStep.ComponentName != ComponentName)
            {
                return false;
            }

            if (newStep.Component !=null
                && this.Component!=null
                && newStep.Component != this.Component)
            {
                return false;
            }

            if (newStep.Arguments.Count != Arguments.Count)
            {
                return false;
            }

            // Multi-argument steps are never merged, because only Arguments[0] is replaced below.
            if (Arguments.Count != 1)
            {
                return false;
            }

            switch (this.ControlType)
            {
                case ControlType.Checkable:
                    this.Arguments[0] = newStep.Arguments[0];
                    return true;
                case ControlType.Clickable:
                case ControlType.Command:
                    return false;
                case ControlType.Setable:
                    this.Arguments[0] = newStep.Arguments[0];
                    return true;
                // Kinds outside the four handled here, such as None, throw.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Parses one macro line into a step. It returns false with errorMessage set for a blank
        /// line, for a single word with no argument, or for arguments without opening and closing
        /// quotes. A line holding only a comment becomes a Command step with an empty name.
        /// </summary>
        internal static bool TryParse(string line, out MacroStep macroStep, ref string errorMessage)
        {
            macroStep = null;

            line = line.Trim();

            string comment = null;
            // A // inside quotes is not a comment: while an odd number of quotes comes before the
            // match, the search moves on. For Log "a//b" // c, the first // follows one quote and
            // is skipped; the second follows two quotes, so c becomes the comment.
            int commentIndex = line.IndexOf("//");
            while (commentIndex != -1 && line.Substring(0, commentIndex).Count(c => c == '"') % 2 == 1)
                commentIndex = line.IndexOf("//", commentIndex + 2);
            if (commentIndex != -1)
            {
                comment = line.Substring(commentIndex + 2).Trim();
                line = line.Substring(0, commentIndex);
            }

            line = line.Trim();

            // Tabs become spaces, so a tab can separate the name from the arguments. The name ends
            // at the first space.
            line = line.Replace('\t', ' ');

            int index = line.IndexOf(" ");

            if (index == -1)
            {
                if (comment != null && line.Length == 0)
                {
                    macroStep = new MacroStep();
                    macroStep.ControlType = ControlType.Command;
                    macroStep.ComponentName = String.Empty;
                    macroStep.Comment = comment;
                    return true;
                }
                else
                {
                    errorMessage = "Argument expected after command name '" + line + "'";
                    return false;
                }
            }

            string componentName = line.Substring(0, index);
            string arguments = line.Substring(index).Trim();
            List<string> argumentList = new List<string>();

            // Unquoted text becomes a single argument with its inner spaces kept, for example
            // Clicked or Checked.
            if (!arguments.Contains("\""))
            {
                argumentList.Add(arguments);
            }
            else
            {
                // Quoted arguments separated by spaces are joined. "a"  "b" becomes "a""b", and
                // after the outer quotes are removed it splits on '"' into a and b.
                arguments = Regex.Replace(arguments, "\" +\"", "\"\"");

                if (arguments.Length < 2 || arguments[0] != '"' || arguments[arguments.Length - 1] != '"')
                {
                    errorMessage = "Opening and closing double quotes expected for argument/s.";
                    return false;
                }

                arguments = arguments.Substring(1, arguments.Length - 2);

                if (arguments.Length == 0)
                {
                    // "" gives one empty argument instead of none, so argumentList[0] below always
                    // exists.
                    argumentList.Add(string.Empty);
                }
                else
                {
                    foreach (string value in arguments.Split(new char[] { '"' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        argumentList.Add(value);
                    }
                }
            }

            // The first argument decides the kind: Clicked makes a clickable step and Checked or
            // UnChecked a checkable one. Otherwise the names Path, FileExists and Log make command
            // steps, and anything else is settable.
            switch (argumentList[0])
            {
                case "Clicked":
                    macroStep = new MacroStep();
                    macroStep.ControlType = ControlType.Clickable;
                    macroStep.ComponentName = componentName;
                    macroStep.Arguments = argumentList;
                    macroStep.Comment = comment;
                    return true;
                case "Checked":
                case "UnChecked":
                    macroStep = new MacroStep();
                    macroStep.ControlType = ControlType.Checkable;
                    macroStep.ComponentName = componentName;
                    macroStep.Arguments = argumentList;
                    macroStep.Comment = comment;
                    return true;
            }

            if (componentName == "Path" || componentName == "FileExists" || componentName == "Log")
            {
                macroStep = new MacroStep();
                macroStep.ControlType = ControlType.Command;
                macroStep.ComponentName = componentName;
                macroStep.Arguments = argumentList;
                macroStep.Comment = comment;
                return true;
            }

            macroStep = new MacroStep();
            macroStep.ControlType = ControlType.Setable;
            macroStep.ComponentName = componentName;
            macroStep.Arguments = argumentList;
            macroStep.Comment = comment;
            return true;
        }

        #endregion Internal Methods
    }
}
