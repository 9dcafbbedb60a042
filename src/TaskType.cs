public enum TaskType {
	None,
	Kill,
	Eat
}
