-- База данных справочника: схема и небольшая выборка населенных пунктов Молдовы.
-- regions.region_type: 1 - район, 2 - муниципий, 3 - АТО
-- locations.location_type: 1 - город, 2 - муниципий, 3 - село, 4 - ж/д станция
-- locations.description_* - район, к которому относится населенный пункт
CREATE TABLE regions (
    id INTEGER PRIMARY KEY,
    name_en TEXT NOT NULL,
    name_ro TEXT NOT NULL,
    name_ru TEXT NOT NULL,
    name_ru_adopt TEXT NOT NULL,
    region_type INTEGER NOT NULL
);

CREATE TABLE locations (
    id INTEGER PRIMARY KEY,
    region_id INTEGER NOT NULL REFERENCES regions(id),
    location_type INTEGER NOT NULL,
    name_en TEXT NOT NULL,
    name_ro TEXT NOT NULL,
    name_ru TEXT NOT NULL,
    name_ru_adopt TEXT NOT NULL,
    description_en TEXT NOT NULL,
    description_ro TEXT NOT NULL,
    description_ru TEXT NOT NULL,
    postal_code TEXT NOT NULL,
    phone_code TEXT NOT NULL
);

INSERT INTO regions VALUES
(1, 'Briceni', 'Briceni', 'Бричаны', 'Бричень', 1),
(2, 'Ocnita', 'Ocnița', 'Окница', 'Окница', 1),
(3, 'Cahul', 'Cahul', 'Кагул', 'Кахул', 1),
(4, 'Stefan Voda', 'Ștefan Vodă', 'Штефан-Водэ', 'Штефан Водэ', 1),
(5, 'Glodeni', 'Glodeni', 'Глодяны', 'Глодень', 1),
(6, 'Orhei', 'Orhei', 'Оргеев', 'Орхей', 1),
(7, 'Ungheni', 'Ungheni', 'Унгены', 'Унгень', 1),
(8, 'Singerei', 'Sîngerei', 'Сынжерей', 'Сынжерей', 1),
(9, 'Falesti', 'Fălești', 'Фалешты', 'Фэлешть', 1),
(10, 'Floresti', 'Florești', 'Флорешты', 'Флорешть', 1),
(11, 'Chisinau', 'Chișinău', 'Кишинёв', 'Кишинэу', 2),
(12, 'Balti', 'Bălți', 'Бельцы', 'Бэлць', 2),
(13, 'Gagauzia', 'Găgăuzia', 'Гагаузия', 'Гэгэузия', 3),
(14, 'Left Bank of the Dniester', 'Stînga Nistrului', 'Левобережье Днестра', 'Стынга Ниструлуй', 3);

INSERT INTO locations VALUES
(1, 11, 2, 'Chisinau', 'Chișinău', 'Кишинёв', 'Кишинэу', 'Chisinau municipality', 'mun. Chișinău', 'мун. Кишинёв', '2000', '22'),
(2, 11, 1, 'Codru', 'Codru', 'Кодру', 'Кодру', 'Chisinau municipality', 'mun. Chișinău', 'мун. Кишинёв', '2019', '22'),
(3, 11, 1, 'Durlesti', 'Durlești', 'Дурлешты', 'Дурлешть', 'Chisinau municipality', 'mun. Chișinău', 'мун. Кишинёв', '2003', '22'),
(4, 12, 2, 'Balti', 'Bălți', 'Бельцы', 'Бэлць', 'Balti municipality', 'mun. Bălți', 'мун. Бельцы', '3100', '231'),
(5, 12, 4, 'Balti-Slobozia', 'Bălți-Slobozia', 'Бельцы-Слободзея', 'Бэлць-Слобозия', 'Balti municipality', 'mun. Bălți', 'мун. Бельцы', '3121', '231'),
(6, 12, 3, 'Elizaveta', 'Elizaveta', 'Елизавета', 'Елизавета', 'Balti municipality', 'mun. Bălți', 'мун. Бельцы', '3113', '231'),
(7, 1, 1, 'Briceni', 'Briceni', 'Бричаны', 'Бричень', 'Briceni district', 'r-nul Briceni', 'Бричанский р-н', '4701', '247'),
(72, 1, 3, 'Criva', 'Criva', 'Крива', 'Крива', 'Briceni district', 'r-nul Briceni', 'Бричанский р-н', '4735', '247'),
(8, 1, 1, 'Lipcani', 'Lipcani', 'Липканы', 'Липкань', 'Briceni district', 'r-nul Briceni', 'Бричанский р-н', '4723', '247'),
(9, 1, 3, 'Larga', 'Larga', 'Ларга', 'Ларга', 'Briceni district', 'r-nul Briceni', 'Бричанский р-н', '4722', '247'),
(10, 2, 1, 'Ocnita', 'Ocnița', 'Окница', 'Окница', 'Ocnita district', 'r-nul Ocnița', 'Окницкий р-н', '7101', '271'),
(1374, 2, 3, 'Naslavcea', 'Naslavcea', 'Наславча', 'Наславча', 'Ocnita district', 'r-nul Ocnița', 'Окницкий р-н', '7136', '271'),
(11, 2, 1, 'Otaci', 'Otaci', 'Атаки', 'Отачь', 'Ocnita district', 'r-nul Ocnița', 'Окницкий р-н', '7135', '271'),
(12, 3, 2, 'Cahul', 'Cahul', 'Кагул', 'Кахул', 'Cahul district', 'r-nul Cahul', 'Кагульский р-н', '3909', '299'),
(122, 3, 3, 'Giurgiulesti', 'Giurgiulești', 'Джурджулешты', 'Джурджулешть', 'Cahul district', 'r-nul Cahul', 'Кагульский р-н', '3926', '299'),
(119, 3, 3, 'Cucoara', 'Cucoara', 'Кукоара', 'Кукоара', 'Cahul district', 'r-nul Cahul', 'Кагульский р-н', '3917', '299'),
(13, 3, 3, 'Manta', 'Manta', 'Манта', 'Манта', 'Cahul district', 'r-nul Cahul', 'Кагульский р-н', '3920', '299'),
(14, 4, 1, 'Stefan Voda', 'Ștefan Vodă', 'Штефан-Водэ', 'Штефан Водэ', 'Stefan Voda district', 'r-nul Ștefan Vodă', 'Штефан-Водский р-н', '4201', '242'),
(1560, 4, 3, 'Palanca', 'Palanca', 'Паланка', 'Паланка', 'Stefan Voda district', 'r-nul Ștefan Vodă', 'Штефан-Водский р-н', '4229', '242'),
(15, 4, 3, 'Purcari', 'Purcari', 'Пуркары', 'Пуркарь', 'Stefan Voda district', 'r-nul Ștefan Vodă', 'Штефан-Водский р-н', '4230', '242'),
(16, 5, 1, 'Glodeni', 'Glodeni', 'Глодяны', 'Глодень', 'Glodeni district', 'r-nul Glodeni', 'Глодянский р-н', '4901', '249'),
(206, 5, 3, 'Ciuciulea', 'Ciuciulea', 'Чучуля', 'Чучуля', 'Glodeni district', 'r-nul Glodeni', 'Глодянский р-н', '4936', '249'),
(17, 6, 2, 'Orhei', 'Orhei', 'Оргеев', 'Орхей', 'Orhei district', 'r-nul Orhei', 'Оргеевский р-н', '3505', '235'),
(694, 6, 3, 'Cucuruzeni', 'Cucuruzeni', 'Кукурузены', 'Кукурузень', 'Orhei district', 'r-nul Orhei', 'Оргеевский р-н', '3538', '235'),
(1240, 6, 3, 'Putintei', 'Puțintei', 'Пуцинтей', 'Пуцинтей', 'Orhei district', 'r-nul Orhei', 'Оргеевский р-н', '3546', '235'),
(18, 6, 3, 'Trebujeni', 'Trebujeni', 'Требужены', 'Требужень', 'Orhei district', 'r-nul Orhei', 'Оргеевский р-н', '3550', '235'),
(19, 7, 2, 'Ungheni', 'Ungheni', 'Унгены', 'Унгень', 'Ungheni district', 'r-nul Ungheni', 'Унгенский р-н', '3601', '236'),
(914, 7, 3, 'Pirlita', 'Pîrlița', 'Пырлица', 'Пырлица', 'Ungheni district', 'r-nul Ungheni', 'Унгенский р-н', '3641', '236'),
(20, 7, 1, 'Cornesti', 'Cornești', 'Корнешты', 'Корнешть', 'Ungheni district', 'r-nul Ungheni', 'Унгенский р-н', '3617', '236'),
(21, 8, 1, 'Singerei', 'Sîngerei', 'Сынжерей', 'Сынжерей', 'Singerei district', 'r-nul Sîngerei', 'Сынжерейский р-н', '6201', '262'),
(1306, 8, 3, 'Pepeni', 'Pepeni', 'Пепены', 'Пепень', 'Singerei district', 'r-nul Sîngerei', 'Сынжерейский р-н', '6218', '262'),
(22, 8, 3, 'Izvoare', 'Izvoare', 'Извоаре', 'Извоаре', 'Singerei district', 'r-nul Sîngerei', 'Сынжерейский р-н', '6214', '262'),
(23, 9, 1, 'Falesti', 'Fălești', 'Фалешты', 'Фэлешть', 'Falesti district', 'r-nul Fălești', 'Фалештский р-н', '5901', '259'),
(24, 9, 3, 'Izvoare', 'Izvoare', 'Извоаре', 'Извоаре', 'Falesti district', 'r-nul Fălești', 'Фалештский р-н', '5926', '259'),
(25, 10, 1, 'Floresti', 'Florești', 'Флорешты', 'Флорешть', 'Floresti district', 'r-nul Florești', 'Флорештский р-н', '5001', '250'),
(26, 10, 3, 'Izvoare', 'Izvoare', 'Извоаре', 'Извоаре', 'Floresti district', 'r-nul Florești', 'Флорештский р-н', '5032', '250'),
(27, 10, 1, 'Ghindesti', 'Ghindești', 'Гиндешты', 'Гиндешть', 'Floresti district', 'r-nul Florești', 'Флорештский р-н', '5015', '250'),
(28, 13, 2, 'Comrat', 'Comrat', 'Комрат', 'Комрат', 'ATU Gagauzia', 'UTA Găgăuzia', 'АТО Гагаузия', '3801', '298'),
(29, 13, 2, 'Ceadir-Lunga', 'Ceadîr-Lunga', 'Чадыр-Лунга', 'Чадыр-Лунга', 'ATU Gagauzia', 'UTA Găgăuzia', 'АТО Гагаузия', '6101', '291'),
(30, 13, 1, 'Vulcanesti', 'Vulcănești', 'Вулканешты', 'Вулкэнешть', 'ATU Gagauzia', 'UTA Găgăuzia', 'АТО Гагаузия', '5301', '293'),
(31, 14, 2, 'Tiraspol', 'Tiraspol', 'Тирасполь', 'Тираспол', 'Left Bank of the Dniester', 'Stînga Nistrului', 'Левобережье Днестра', '3300', '533'),
(32, 14, 1, 'Dubasari', 'Dubăsari', 'Дубоссары', 'Дубэсарь', 'Left Bank of the Dniester', 'Stînga Nistrului', 'Левобережье Днестра', '4500', '215');
