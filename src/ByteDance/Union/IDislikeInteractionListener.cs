/*
 * Callbacks for a dislike choice given by index and value, a cancel, or a refusal.
 */
namespace ByteDance.Union
{
    public interface IDislikeInteractionListener
    {
        void OnSelected(int index, string value);
        void OnCancel();
        void OnRefuse();
    }
}
