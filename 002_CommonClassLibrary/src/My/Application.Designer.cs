namespace CommonClassLibrary.My {
}
