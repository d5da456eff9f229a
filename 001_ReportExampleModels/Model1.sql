-- Schema of the Model1 store (SQLite), as Model1.ssdl describes it.
CREATE TABLE [Processors] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProcessorName] nvarchar(50) NOT NULL
);

CREATE TABLE [Computers] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ComputerName] nvarchar(50) NOT NULL,
    [HDD] integer NOT NULL,
    [ProductionDate] datetime NULL,
    [ProcessorId] integer NOT NULL REFERENCES [Processors]([Id])
);
