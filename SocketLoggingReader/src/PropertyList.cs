using System.Collections.Generic;

namespace Syvonix.Common
{
	/// <summary>
	/// Pairs "key=value" separated by ';'. A value wrapped in { } may hold ';' and nested pairs;
	/// the braces are not part of the stored value. A part with no '=' is no property.
	/// </summary>
	public class PropertyList : Dictionary<string, string>
	{
		public PropertyList(string text)
		{
			if (text == null)
				return;

			int start = 0;
			int depth = 0;
			for (int i = 0; i <= text.Length; i++)
			{
				if (i < text.Length && text[i] == '{')
					depth++;
				else if (i < text.Length && text[i] == '}' && depth > 0)
					depth--;
				else if (i == text.Length || (text[i] == ';' && depth == 0))
				{
					AddPart(text.Substring(start, i - start));
					start = i + 1;
				}
			}
		}

		private void AddPart(string part)
		{
			int eq = part.IndexOf('=');
			if (eq <= 0)
				return;

			string value = part.Substring(eq + 1);
			if (value.Length >= 2 && value[0] == '{' && value[value.Length - 1] == '}')
				value = value.Substring(1, value.Length - 2);
			base[part.Substring(0, eq)] = value;
		}

		/// <summary>
		/// The value of key, or null when the list lacks it.
		/// </summary>
		public new string this[string key]
		{
			get
			{
				string value;
				return TryGetValue(key, out value) ? value : null;
			}
		}
	}
}
