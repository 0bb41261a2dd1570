namespace MagicTablet.Utill
{
    /// <summary>
    /// Bounded undo/redo history. The first state added is the starting point; each later state is
    /// one step. Undo returns the state before the current one, Redo the one undone last. Adding a
    /// state drops the redo states. At most capacity states are kept; the oldest go first.
    /// </summary>
    public class UndoRedoHistory<T>
    {
        // Top of undoStack is the current state.
        readonly LimitedStack<T> undoStack;
        readonly LimitedStack<T> redoStack;

        public UndoRedoHistory(int capacity)
        {
            undoStack = new LimitedStack<T>(capacity);
            redoStack = new LimitedStack<T>(capacity);
        }

        public bool IsCanUndo
        {
            get { return undoStack.Count > 1; }
        }

        public bool IsCanRedo
        {
            get { return redoStack.Count > 0; }
        }

        public void AddState(T state)
        {
            undoStack.Push(state);
            redoStack.Clear();
        }

        /// <summary>
        /// Check IsCanUndo first.
        /// </summary>
        public T Undo()
        {
            redoStack.Push(undoStack.Pop());
            return undoStack.Peek();
        }

        /// <summary>
        /// Check IsCanRedo first.
        /// </summary>
        public T Redo()
        {
            T state = redoStack.Pop();
            undoStack.Push(state);
            return state;
        }
    }
}
