public enum MobType {
	Wolf,
	Bear,
	Knight
}
