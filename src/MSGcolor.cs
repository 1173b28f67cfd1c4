/// <summary>
/// Colour of a console line: blue is the text's own colour, grey and red add a colour tag.
/// </summary>
public enum MSGcolor
{
	blue,
	grey,
	red
}
