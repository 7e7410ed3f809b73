namespace DradaVia.SaveData
{
    /// <summary>
    /// One part of a game's save data, kept as text under its own key.
    /// </summary>
    public abstract class BucketBase
    {
        public abstract string Key { get; }

        public abstract string Serialize();

        public abstract void Deserialize(string data);
    }
}
