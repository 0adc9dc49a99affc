namespace Torrolin.Editor {
    
    
    public partial class EventHandling {
    }
}
