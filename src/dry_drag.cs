/// <summary>The drag of one tool or part, under the name the scenes give it.</summary>
public class dry_drag : Drag
{
}
