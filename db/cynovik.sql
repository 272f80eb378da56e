-- Cynovik's database (PostgreSQL). Loaded by prepare.sh on every start: it only creates what is missing.

CREATE TABLE IF NOT EXISTS Customers (
    CustomerID serial PRIMARY KEY,
    Logon varchar(50) NOT NULL UNIQUE
);
INSERT INTO Customers (Logon) VALUES
    ('Camarero1'), ('Camarero2'), ('Camarero3'), ('Camarero4'), ('Camarero5'), ('Camarero6')
ON CONFLICT (Logon) DO NOTHING;

-- Products for sale; CategoryID is the id of a Productos node of Categorias.xml.
CREATE TABLE IF NOT EXISTS Products (
    ProductID serial PRIMARY KEY,
    CategoryID varchar(20) NOT NULL,
    ModelNumber varchar(50) NOT NULL,
    ModelName varchar(100) NOT NULL,
    ProductImage varchar(100) NOT NULL DEFAULT '',
    Description varchar(255) NOT NULL DEFAULT '',
    UnitCost numeric(10,2) NOT NULL DEFAULT 0,
    SellerUnitCost numeric(10,2) NOT NULL DEFAULT 0,
    Cooking integer NOT NULL DEFAULT 0,
    OnSale integer NOT NULL DEFAULT 1
);

-- Warehouse stock; CategoryID is the id of a Productos node of CategoriasAlmacen.xml. Its ids come
-- from the products' sequence: a recipe names an ingredient, item or product, by its id alone.
CREATE TABLE IF NOT EXISTS SellerProducts (
    SellerProductID integer PRIMARY KEY DEFAULT nextval('products_productid_seq'),
    CategoryID varchar(20) NOT NULL,
    ModelName varchar(100) NOT NULL,
    ProductImage varchar(100) NOT NULL DEFAULT '',
    Description varchar(255) NOT NULL DEFAULT '',
    Quantity numeric(12,3) NOT NULL DEFAULT 0,
    QuantityMetric varchar(20) NOT NULL DEFAULT '',
    UnitCost numeric(12,4) NOT NULL DEFAULT 0,
    AlarmQuantity integer NOT NULL DEFAULT 0,
    AlarmEndDate date NOT NULL
);

-- Ingredients of a product: MixProductID is a warehouse item (ProductFamily 0) or a product (1).
CREATE TABLE IF NOT EXISTS ProductRecipes (
    RecipeLineID serial PRIMARY KEY,
    ProductID integer NOT NULL,
    MixProductID integer NOT NULL,
    QuantityOperator varchar(20) NOT NULL,
    ProductFamily integer NOT NULL
);

-- Lines of the open bills. ProductStatus: 1 served, 2 ready in the kitchen, 3 waiting in the kitchen.
CREATE TABLE IF NOT EXISTS ShoppingCart (
    LineID serial PRIMARY KEY,
    CartID integer NOT NULL,
    ProductID integer NOT NULL,
    Quantity integer NOT NULL,
    QuantityCooked integer NOT NULL DEFAULT 0,
    ProductStatus integer NOT NULL DEFAULT 1,
    UNIQUE (CartID, ProductID)
);

-- Settled bills; Discount in whole euros.
CREATE TABLE IF NOT EXISTS Orders (
    OrderID serial PRIMARY KEY,
    CustomerID integer NOT NULL REFERENCES Customers,
    OrderDate timestamp NOT NULL,
    Discount integer NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS OrderDetails (
    OrderID integer NOT NULL REFERENCES Orders,
    ProductID integer NOT NULL,
    Quantity integer NOT NULL,
    UnitCost numeric(10,2) NOT NULL,
    SellerUnitCost numeric(10,2) NOT NULL,
    PRIMARY KEY (OrderID, ProductID)
);
