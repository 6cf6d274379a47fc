/// <summary>The drag of one tool or part, under the name the scenes give it.</summary>
public class shower_drag : Drag
{
}
