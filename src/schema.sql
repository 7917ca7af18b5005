CREATE TABLE People (Id uniqueidentifier PRIMARY KEY, Name);
CREATE TABLE WorkItems (
    Id uniqueidentifier PRIMARY KEY,
    Description,
    Creator_Id uniqueidentifier REFERENCES People (Id),
    Person_Id uniqueidentifier NOT NULL REFERENCES People (Id) ON DELETE CASCADE);
