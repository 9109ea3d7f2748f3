namespace Parameters { }
