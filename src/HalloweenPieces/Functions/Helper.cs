namespace HalloweenPieces.Functions;
    public static class Helper
    {
        /// <summary>
        /// Short-circuit order matters: instance is checked for null before prefabs or lookup are
        /// touched.
        /// </summary>
        public static bool ZNetSceneAwake() => ZNetScene.instance != null && ZNetScene.instance.m_prefabs.Count is not 0 && ZNetScene.instance.GetPrefab(prefabName: "piece_workbench") != null;
    }
