/// <summary>The drag of one tool or part, under the name the scenes give it.</summary>
public class viper_drag : Drag
{
}
